namespace FENROVAN.WinLABS.WinForms.FormShortcuts
{
    /// <summary>
    /// A form whose tool strip buttons answer Alt+key shortcuts through its shortcut manager.
    /// </summary>
    public interface IShortcutForm
    {
        ToolStripShortcutManager ToolStripShortcutManager { get; }
    }
}
