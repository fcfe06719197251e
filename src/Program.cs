using System;
using System.Windows.Forms;
using Updater.Presenters;
using Updater.Views;

namespace Updater
{
    /// <summary>
    /// Точка входа программы.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Открыть окно вставки макросов для строки из первого аргумента.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            var line = args.Length > 0 ? args[0] : string.Empty;
            Application.Run(new InsertMacrosForm(new InsertMacrosPresenter(line)));
        }
    }
}
