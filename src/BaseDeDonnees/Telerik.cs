using System;

using FenneTix.Fenetres;

namespace FenneTix.BaseDeDonnees
{
	/// <summary>
	/// Base class for entity models; its only member is the overridable method below.
	/// </summary>
	public abstract class EntitiesModelBaseClass : IEntitiesModel
	{
		#region Methodes

		/// <summary>
		/// Without an override in a derived entity, this always returns false.
		/// </summary>
		public virtual bool VerificationSuppression()
		{
			return false;
		}

		#endregion
	}
}

/// <summary>
/// Outils pour la Base de données
/// </summary>
namespace FenneTix.BaseDeDonnees
{
	/// <summary>
	/// Outils pour la DB
	/// </summary>
	public static class OutilDB
	{
		/// <summary>
		/// Contenu de la table SessionInfo en cours.
		/// Contient les informations sur l'utilisateur lorsqu'il s'est logué (version, date du login, utilisateur et noms de PC).
		/// </summary>
		public static string SessionInfo { get; set; }

		/// <summary>
		/// Indique si on doit afficher les logs SQL en console (debug)
		/// </summary>
		private static bool Console { set; get; }
	}
}
