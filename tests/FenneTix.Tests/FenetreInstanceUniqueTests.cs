/*
 * Tests that FenetreInstanceUnique keeps one open form per form name and key, drops a form from
 * its count when the form closes, and closes every form it tracks on CloseAll.
 */
using System.Windows.Forms;
using FenneTix.Fenetres;
using Xunit;

namespace FenneTix.Tests
{
    public class FenetreInstanceUniqueTests
    {
        [Fact]
        public void OneOpenFormPerKey()
        {
            using (Form owner = new Form())
            {
                owner.Show();
                FenetreInstanceUnique fenetres = new FenetreInstanceUnique();
                Form client12 = new Form { Name = "FrmClient" };
                Form copie = new Form { Name = "FrmClient" };
                Form autre = new Form { Name = "FrmClient" };

                fenetres.Show(owner, client12, 12);
                // The keys 12 and "12" are treated as the same key, so copie is not shown and the
                // count stays at one.
                fenetres.Show(owner, copie, "12");
                Assert.Equal(1, fenetres.Count);
                Assert.True(client12.Visible);
                Assert.False(copie.Visible);

                // A form shown without a key is tracked as a separate entry, even though its name
                // matches.
                fenetres.Show(owner, autre);
                Assert.Equal(2, fenetres.Count);

                client12.Close();
                Assert.Equal(1, fenetres.Count);
                // Once client12 is closed, its key is free again and copie opens.
                fenetres.Show(owner, copie, 12);
                Assert.True(copie.Visible);

                fenetres.CloseAll();
                Assert.Equal(0, fenetres.Count);
                Assert.False(autre.Visible);
                Assert.False(copie.Visible);
            }
        }
    }
}
