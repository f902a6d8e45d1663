/*
 * Serves as the base for the editor's input tools. Each mouse, key, drag-and-drop and app event
 * has a virtual no-op handler that a tool overrides, and shared helpers map pixels to field
 * indices and to wedges inside a field. ActiveObjectId is stored on the main form, so the active
 * object is shared with the form rather than held per tool. TerminateTool sets terminating, which
 * AreaTool and BgTool check when their forms close.
 */
using Editor.Forms;

namespace Editor.EditingTools;

public class EditingTool(CEditorInterface editorInterface, FormMain formMain)
{
    protected CEditorInterface editorInterface = editorInterface;
    protected bool terminating = false;
    protected FormMain formMain = formMain;

    protected virtual int ActiveObjectId {
        get => formMain.ActiveObjectId;
        set => formMain.ActiveObjectId = value;
    }

    public virtual void MouseMove(int x, int y, bool shiftPressed, bool ctrlPressed, bool altPressed) { }
    public virtual void MouseDown(int x, int y, int clickType, bool shiftPressed, bool ctrlPressed, bool altPressed) { }
    public virtual void MouseUp(int x, int y, int clickType, bool shiftPressed, bool ctrlPressed, bool altPressed) { }
    public virtual void MouseWheel(int delta, bool shiftPressed, bool ctrlPressed, bool altPressed) { }
    public virtual void KeyDown(uint keyCode, bool shiftPressed, bool ctrlPressed, bool altPressed) { }
    public virtual void KeyUp(uint keyCode, bool shiftPressed, bool ctrlPressed, bool altPressed) { }
    public virtual void KeyChar(char theChar) { }
    public virtual void DragEnter(System.Windows.Forms.DragEventArgs e) { }
    public virtual void DragOver(System.Windows.Forms.DragEventArgs e) { }
    public virtual void DragDrop(System.Windows.Forms.DragEventArgs e) { }
    /// <summary>
    /// AreaTool and BgTool call this before closing their forms, so the flag is already set when
    /// their close handlers run.
    /// </summary>
    public virtual void TerminateTool() => terminating = true;
    public virtual void RestartingGameMode() { }
    public virtual void UndoRedoPerformed() { }
    public virtual void AppRedrawn() { }
    /// <summary>
    /// Integer division by the field size; with a 32-pixel field, x = 100 falls in field 3.
    /// </summary>
    protected int PixelToFieldX(int x) => x / editorInterface.GetRoomDX();
    protected int PixelToFieldY(int y) => y / editorInterface.GetRoomDY();

    /* Given a pixel coordination relative to a single field, returns in which
     * wedge of the diagonals the pixel sits. */
    protected int PixelOnFieldToDir(int x, int y)
    {
        // The remainders give the offset inside the field. a means mX > mY, b means mX + mY is
        // below the field height, and the four checks below cover every combination. Example with
        // a 32×32 field: offset (16,2) makes a and b true, so Down; offset (2,16) makes a false
        // and b true, so Up.
        int mX = x % editorInterface.GetRoomDX();
        int mY = y % editorInterface.GetRoomDY();
        bool a = (mX-mY) > 0;
        bool b = (mX+mY) < editorInterface.GetRoomDY();
        if (!a && b)
            return (int)TriDirs.Up;
        if (a && !b)
            return (int)TriDirs.Right;
        if (a && b)
            return (int)TriDirs.Down;
        if (!a && !b)
            return (int)TriDirs.Left;
        return 0;
    }

    protected void GetDXY(string fileName, out int dX, out int dY)
    {
        // The path separators are turned into '/' before both queries.
        string tmp = fileName.Replace(System.IO.Path.DirectorySeparatorChar, '/');
        dX = editorInterface.GetDXYx(tmp);
        dY = editorInterface.GetDXYy(tmp);
    }
}
