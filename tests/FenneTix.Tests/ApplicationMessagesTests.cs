/*
 * Unit tests for the ApplicationMessages collection and the ApplicationMessageType helpers. They
 * cover adding messages or exceptions, counting and querying by type, sorting, type names in
 * French and English, and the standard exception message. Each test builds its own collection, so
 * no state is shared between them.
 */
using System;
using System.Linq;
using FenneTix.Erreur;
using Xunit;

namespace FenneTix.Tests
{
    public class ApplicationMessagesTests
    {
        [Fact]
        public void AddSkipsNullMessagesAndExceptions()
        {
            ApplicationMessages messages = new ApplicationMessages();
            // Each cast picks a different Add overload; the test expects both nulls to be ignored,
            // leaving the list empty.
            messages.Add((ApplicationMessage)null);
            messages.Add((Exception)null);
            Assert.Empty(messages);

            // An exception becomes an error message: its Message becomes the text and its Source
            // the caption.
            messages.Add(new InvalidOperationException("boom") { Source = "Module" });
            Assert.Equal("boom", messages[0].Text);
            Assert.Equal("Module", messages[0].Caption);
            Assert.True(messages[0].IsError);
        }

        [Fact]
        public void CountsAndHasByType()
        {
            ApplicationMessages messages = new ApplicationMessages();
            messages.AddConfirmation("ok");
            // A confirmation on its own counts as neither error nor warning.
            Assert.False(messages.HasErrorOrWarning);
            messages.AddWarning("w1");
            messages.AddWarning("w2");
            messages.AddMessage("m");

            Assert.Equal(2, messages.CountType(ApplicationMessageType.Types.Warning));
            Assert.Equal(2, messages.CountType("Warning"));
            // The string overload matches type names case-sensitively, so "Warning" counts two and
            // "warning" counts none.
            Assert.Equal(0, messages.CountType("warning"));
            Assert.True(messages.HasWarning);
            Assert.True(messages.HasErrorOrWarning);
            Assert.False(messages.HasError);
            Assert.True(messages.HasType(ApplicationMessageType.Types.Confirmation));
            Assert.False(messages.HasType("Error"));
            messages.AddError("e");
            Assert.True(messages.HasError);
        }

        [Fact]
        public void SortOrdersByTypeThenTextThenCaption()
        {
            ApplicationMessages messages = new ApplicationMessages();
            messages.AddError("a", "1");
            messages.AddMessage("b", "2");
            messages.AddMessage("b", "1");
            messages.AddMessage("a", "3");
            messages.Sort();
            // Sorting goes by type, putting messages ahead of errors, then by text, then by
            // caption. So the three messages come out as a3, b1, b2, and the error a1 comes last
            // even though its text is "a".
            Assert.Equal(new[] { "a3", "b1", "b2", "a1" }, messages.Select(m => m.Text + m.Caption));
        }

        [Fact]
        public void NamesInFrenchAndEnglish()
        {
            Assert.Equal("Avertissements", ApplicationMessageType.Name(ApplicationMessageType.Types.Warning, "FR"));
            // Only the upper-case "FR" gives French; "fr" falls back to English, as does the call
            // with no language.
            Assert.Equal("Warnings", ApplicationMessageType.Name(ApplicationMessageType.Types.Warning, "fr"));
            Assert.Equal("Errors", ApplicationMessageType.Name(ApplicationMessageType.Types.Error));
        }

        [Fact]
        public void StandardExceptionMessage()
        {
            ApplicationMessage fr = ApplicationMessage.StandardMessageOnExcpetion("FR");
            Assert.StartsWith("Une erreur inattendue", fr.Text);
            Assert.True(fr.IsMessage);
            // Any language other than "FR", here "DE", gives the English text.
            Assert.StartsWith("An unexpected error", ApplicationMessage.StandardMessageOnExcpetion("DE").Text);
        }
    }
}
