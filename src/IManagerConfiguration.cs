using System.Windows.Forms;

namespace Updater
{
    /// <summary>
    /// Предоставляет поддержку изменения актуальных данных менеджера (кейсов).
    /// </summary>
    internal interface IManagerConfiguration
    {
        /// <summary>
        /// Кнопка вызова окна для создания кейса.
        /// </summary>
        Button ButtonCreate { get; }
    }
}
