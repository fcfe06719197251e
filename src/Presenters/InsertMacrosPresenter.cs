/*
 * Backs a dialog where the user picks one of a fixed set of macros and inserts its name into a
 * text line. The constructor fills the macro list, SelectedIndex drives which description is
 * shown, and OnInsertMacro edits Line and raises its change so that a bound view refreshes. The
 * Line setter itself raises no change notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Updater.Presenters
{
    /// <summary>
    /// Поддерживает показ окна и вставку макросов.
    /// </summary>
    internal sealed class InsertMacrosPresenter : BaseViewModel
    {
        private List<MacroDescription> _macroes;
        private int _selectedIndex;
        private string _line;

        public string Line
        {
            get { return _line; }
            set { _line = value; }
        }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                // SelectedMacroDescription is computed from the index on each read, so this setter
                // raises its change too.
                _selectedIndex = value;
                OnPropertyChanged("SelectedIndex");
                OnPropertyChanged("SelectedMacroDescription");
            }
        }

        public string SelectedMacroDescription
        {
            get
            {
                // An index of -1 (nothing selected) or one past the end gives an empty description
                // instead of throwing.
                if (_selectedIndex < 0 || _selectedIndex >= _macroes.Count)
                {
                    return string.Empty;
                }
                return _macroes[_selectedIndex].Description;
            }
        }

        public List<MacroDescription> Macros
        {
            get { return _macroes; }
            set { _macroes = value; }
        }


        public InsertMacrosPresenter(string line)
        {
            _line = line;
            // Copies the lazily yielded entries into a list once, so that they can be indexed
            // directly by SelectedIndex.
            _macroes = new List<MacroDescription>(GetMacroDescriptions());
        }

        /// <summary>
        /// Получить входящие в кейс макросы.
        /// </summary>
        private static IEnumerable<MacroDescription> GetMacroDescriptions()
        {
            // The yield order sets the indexes: index 0 is "File", index 1 is "Version", and index
            // 4 is "SourceFileName".
            yield return new MacroDescription {
                                                  Name = "File",
                                                  Description = "Имя файла"
                                              };
            yield return new MacroDescription {
                                                  Name = "Version",
                                                  Description = "Версия файла"
                                              };
            yield return new MacroDescription {
                                                  Name = "FileComparison",
                                                  Description = "Файл для сравнения (например, версии)"
                                              };
            yield return new MacroDescription {
                                                  Name = "CommandArguments",
                                                  Description = "Аргументы команды"
                                              };
            yield return new MacroDescription {
                                                  Name = "SourceFileName",
                                                  Description = "Имя файла источника."
                                              };
        }

        /// <summary>
        /// Добавить в строку текст макроса.
        /// </summary>
        internal void OnInsertMacro(int position)
        {
            // A negative index means nothing is selected, so the line is left as it is and no
            // change is raised.
            if (_selectedIndex < 0)
            {
                return;
            }
            // The macro's name is inserted, not its description. For example, line "abc" at
            // position 1 with index 1 gives "aVersionbc". String.Insert throws if the position is
            // outside 0..Length.
            _line = _line.Insert(position, _macroes[_selectedIndex].Name);
            // Raised here because writing _line directly skips the property, which would not raise
            // this change anyway.
            OnPropertyChanged("Line");
        }
    }
}
