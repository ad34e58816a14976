/*
 * Pairs a result of type T with its message list; the new() constraint lets the constructor create
 * a default T, so neither property starts null.
 */
namespace FenneTix.Erreur
{
    public class ApplicationMessageResult<T> where T : new()
    {
        private ApplicationMessages _Messages;
        private T _Resultat;

        public ApplicationMessageResult()
        {
            _Messages = new ApplicationMessages();
            _Resultat = new T();
        }

        public ApplicationMessages Messages
        {
            get => _Messages;
            set => _Messages = value;
        }

        public T Resultat
        {
            get => _Resultat;
            set => _Resultat = value;
        }
    }
}
