namespace Updater
{
    /// <summary>
    /// Описание макроса: имя, вставляемое в строку, и его пояснение.
    /// </summary>
    internal sealed class MacroDescription
    {
        public string Name { get; set; }

        public string Description { get; set; }
    }
}
