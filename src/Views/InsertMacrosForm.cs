/*
 * Binds a WinForms window to an InsertMacrosPresenter in both directions. The constructor fills
 * the text box and list from the presenter. It then sends user edits, list selection and the
 * insert button's caret position into the presenter. The presenter's change notifications for the
 * line and the selected description are copied back into the text box and label.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Updater.Presenters;

namespace Updater.Views
{
    /// <summary>
    /// Окно вставки макроса в строку.
    /// </summary>
    internal sealed class InsertMacrosForm : Form
    {
        private readonly InsertMacrosPresenter _presenter;
        private readonly TextBox _lineTextBox = new TextBox { Dock = DockStyle.Top };
        private readonly ListBox _macrosListBox = new ListBox { Dock = DockStyle.Fill };
        private readonly Label _descriptionLabel = new Label { Dock = DockStyle.Bottom };
        private readonly Button _insertButton = new Button { Dock = DockStyle.Bottom, Text = "Вставить" };

        public InsertMacrosForm(InsertMacrosPresenter presenter)
        {
            _presenter = presenter;
            Text = "Вставка макроса";
            // The fill list box goes first in the collection, so it is docked last and takes
            // whatever space the top and bottom controls leave.
            Controls.AddRange(new Control[] { _macrosListBox, _descriptionLabel, _insertButton, _lineTextBox });
            _lineTextBox.Text = presenter.Line;
            foreach (var macro in presenter.Macros)
            {
                _macrosListBox.Items.Add(macro.Name);
            }

            _presenter.PropertyChanged += OnPresenterPropertyChanged;
            // Setting the text from the presenter fires this handler too, which sends the same
            // text straight back.
            _lineTextBox.TextChanged += (sender, e) => _presenter.Line = _lineTextBox.Text;
            _macrosListBox.SelectedIndexChanged += (sender, e) => _presenter.SelectedIndex = _macrosListBox.SelectedIndex;
            _insertButton.Click += (sender, e) => _presenter.OnInsertMacro(_lineTextBox.SelectionStart);
            // Список показывает выбор презентера, и описание с первого показа относится к нему.
            _macrosListBox.SelectedIndex = presenter.SelectedIndex;
        }

        /// <summary>
        /// Показать в окне изменённые презентером данные.
        /// </summary>
        private void OnPresenterPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these two property names are mirrored; any other notification is ignored.
            if (e.PropertyName == "Line")
            {
                _lineTextBox.Text = _presenter.Line;
            }
            else if (e.PropertyName == "SelectedMacroDescription")
            {
                _descriptionLabel.Text = _presenter.SelectedMacroDescription;
            }
        }
    }
}
