/*
 * Drives the form as the program opens it, reaching controls through Form.Controls by type, so
 * each type must occur exactly once for Single to succeed.
 */
using System.Linq;
using System.Windows.Forms;
using Updater.Presenters;
using Updater.Views;
using Xunit;

namespace Updater.Tests
{
    /// <summary>
    /// Вставка макроса через окно, как его открывает программа.
    /// </summary>
    public class InsertMacrosFormTests
    {
        [Fact]
        public void InsertButtonPutsSelectedMacroAtCaret()
        {
            using (var form = new InsertMacrosForm(new InsertMacrosPresenter("copy to backup")))
            {
                form.Show();
                var lineTextBox = form.Controls.OfType<TextBox>().Single();
                var descriptionLabel = form.Controls.OfType<Label>().Single();

                form.Controls.OfType<ListBox>().Single().SelectedIndex = 1;
                lineTextBox.SelectionStart = 5;
                form.Controls.OfType<Button>().Single().PerformClick();

                // Caret 5 sits just after "copy ", so the macro at index 1 lands before "to" with
                // no space added.
                Assert.Equal("copy Versionto backup", lineTextBox.Text);
                Assert.Equal("Версия файла", descriptionLabel.Text);
            }
        }
    }
}
