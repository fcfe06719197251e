/*
 * Checks that with no valid selection the insert call leaves the line alone, raises no
 * notification and shows an empty description.
 */
using Updater.Presenters;
using Xunit;

namespace Updater.Tests
{
    /// <summary>
    /// Правила презентера, на которых держится вставка макроса.
    /// </summary>
    public class InsertMacrosPresenterTests
    {
        [Fact]
        public void WithoutSelectionNothingIsInsertedAndDescriptionIsEmpty()
        {
            var presenter = new InsertMacrosPresenter("copy to backup");
            presenter.SelectedIndex = -1;
            var raised = false;
            presenter.PropertyChanged += (sender, e) => raised = true;

            presenter.OnInsertMacro(5);

            Assert.Equal("copy to backup", presenter.Line);
            Assert.False(raised);
            Assert.Equal(string.Empty, presenter.SelectedMacroDescription);

            // Count is one past the last index, so an out-of-range selection must also give an
            // empty description.
            presenter.SelectedIndex = presenter.Macros.Count;
            Assert.Equal(string.Empty, presenter.SelectedMacroDescription);
        }
    }
}
