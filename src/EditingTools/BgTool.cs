/*
 * Edits the room's background rectangles. FormBg lists them as BgRect entries, and this tool keeps
 * that list in step with the editor, draws outlines over the render panel, and lets the mouse
 * select, move, resize and delete them. Positions and sizes are in hundredths of a room field,
 * converted to pixels with GetRoomDX and GetRoomDY. Each change is encoded by BgRect.Encode and
 * written through ChangeBgRect, then the affected list entry is rebuilt from the editor and the
 * panel is invalidated. The list box's selected item is the rectangle that drags and the remove
 * and reorder commands act on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Editor.Forms;

namespace Editor.EditingTools;

internal partial class BgRect
{
    /// <summary>
    /// Position and size are in hundredths of a room field, as used by BgTool's PctsToPx and
    /// PxToPcts conversions.
    /// </summary>
    public Point pos;
    public Size size;
    public Point srcPos;
    public Size srcSize;

    public string imgName;
    public string maskName;
    /// <summary>
    /// Matched against BgTypes in ToString; values other than Normal, Glow and Moving get no label.
    /// </summary>
    public int type;

    public bool ripple;
    public float density;
    public float flatten;

    public float glSize;
    public float speed;
    public Color color;

    public float mvSpeed;
    public string mvDirection;

    /// <summary>
    /// Writes 22 fields separated by '|' with no trailing separator, in fixed order: geometry,
    /// names, type, ripple, float settings, ARGB color bytes, then movement. Null strings are
    /// written as empty fields.
    /// </summary>
    public string Encode()
    {
        string result = "";
        result += pos.X.ToString() + "|" + pos.Y.ToString() + "|";
        result += size.Width.ToString() + "|" + size.Height.ToString()  + "|";

        result += srcPos.X.ToString() + "|" + srcPos.Y.ToString() + "|";
        result += srcSize.Width.ToString() + "|" + srcSize.Height.ToString()  + "|";

        result += imgName + "|";
        result += maskName + "|";
        result += type.ToString() + "|";
        result += (ripple ? "true" : "false") + "|";

        // Floats are written with the en-US culture, so the decimal separator is '.' regardless of
        // the system culture.
        System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US", false);
        result += density.ToString(ci) + "|";
        result += flatten.ToString(ci) + "|";

        result += glSize.ToString(ci) + "|";
        result += speed.ToString(ci) + "|";
        result += color.A.ToString() + "|";
        result += color.R.ToString() + "|";
        result += color.G.ToString() + "|";
        result += color.B.ToString() + "|";

        result += mvSpeed.ToString(ci) + "|";
        result += mvDirection;

        return result;
    }

    /// <summary>
    /// Builds the list box label. Example: position (10,20), size (30,40) and type Glow give [10,
    /// 20]; [30, 40]; (Glow), with the type word localized.
    /// </summary>
    public override string ToString()
    {
        string result;
        result = "[" + pos.X + ", " + pos.Y;
        result += "]; [" + size.Width + ", " + size.Height + "]";
        switch (type)
        {
            case (int)BgTypes.Normal: result += "; (" + EditorLoc.LocStr("Normal") + ")"; break;
            case (int)BgTypes.Glow: result += "; (" + EditorLoc.LocStr("Glow") + ")"; break;
            case (int)BgTypes.Moving: result += "; (" + EditorLoc.LocStr("Moving") + ")"; break;
        }
        return result;
    }
}

public class BgTool : EditingTool
{
    /// <summary>
    /// Side in pixels of the resize handle that is drawn and hit-tested at a selected rectangle's
    /// bottom-right inner corner.
    /// </summary>
    const int resizingRectSize = 6;

    FormBg formBg;

    Pen redPen;
    Pen greenPen;

    /// <summary>
    /// At most one of these is true at a time. MouseDown sets one, MouseUp clears both, and while
    /// either is set new presses are ignored.
    /// </summary>
    bool draggingBgRect;
    bool resizingBgRect;

    /// <summary>
    /// Pointer position, rectangle position and rectangle size captured at the press, all in
    /// hundredths of a field. Each MouseMove recomputes from these rather than from the previous
    /// move, so snapping loses no movement. Example: start position 200 and pointer offset 49 give
    /// 249, which snaps to 200; offset 101 gives 301, which snaps to 300.
    /// </summary>
    Point lastPlDragStart;
    Point lastPlDragPos;
    Size lastPlDragSize;

    public override void TerminateTool()
    {
        // Sets terminating before closing the form so FormBgClosed does not switch tools again,
        // then invalidates the panel and frees the pens.
        base.TerminateTool();
        formBg.Close();
        formMain.panelRenderTarget.Invalidate();
        redPen.Dispose();
        greenPen.Dispose();
    }

    public override void RestartingGameMode() {}

    /// <summary>
    /// Undo or redo may change any rectangle, so the whole list is rebuilt from the editor with
    /// nothing selected.
    /// </summary>
    public override void UndoRedoPerformed() => UpdateListBoxRects(-1);

    /// <summary>
    /// Draws straight onto the panel only when the form's checkbox is on. The selected rectangle is
    /// drawn in green with its resize handle, and every other one in red.
    /// </summary>
    public override void AppRedrawn()
    {
        if (formBg.checkBoxDrawRects.Checked == false)
            return;

        Graphics g = formMain.panelRenderTarget.CreateGraphics();
        for (int i = 0; i < formBg.listBoxRects.Items.Count; i++)
        {
            var bgRect = formBg.listBoxRects.Items[i] as BgRect;
            if (bgRect == formBg.listBoxRects.SelectedItem)
            {
                g.DrawRectangle(greenPen, PctsToPxX(bgRect.pos.X), PctsToPxY(bgRect.pos.Y),
                                          PctsToPxX(bgRect.size.Width), PctsToPxY(bgRect.size.Height));
                Point start = new(PctsToPxX(bgRect.pos.X), PctsToPxY(bgRect.pos.Y));
                start.X += PctsToPxX(bgRect.size.Width);
                // The handle's top-left corner is the rectangle's bottom-right corner minus
                // resizingRectSize, so the handle lies inside the rectangle, matching the hit test
                // in MouseDown.
                start.Y += PctsToPxY(bgRect.size.Height);
                g.DrawRectangle(greenPen, start.X - resizingRectSize, start.Y - resizingRectSize, resizingRectSize, resizingRectSize);
            }
            else
            {
                g.DrawRectangle(redPen, PctsToPxX(bgRect.pos.X), PctsToPxY(bgRect.pos.Y),
                                        PctsToPxX(bgRect.size.Width), PctsToPxY(bgRect.size.Height));
            }
        }
        g.Dispose();
    }

    public override void MouseMove(int x, int y, bool shiftPressed, bool ctrlPressed, bool altPressed)
    {
        // Pointer offset from the press point in hundredths of a field; with a 32-pixel field, 16
        // pixels of movement is 50.
        Point diff = new(PxToPctsX(x) - lastPlDragStart.X, PxToPctsY(y) - lastPlDragStart.Y);
        BgRect activeBgRect = formBg.listBoxRects.SelectedItem as BgRect;

        if (draggingBgRect)
        {
            Point lastPos = new(activeBgRect.pos.X, activeBgRect.pos.Y);
            activeBgRect.pos.X = lastPlDragPos.X + diff.X;
            activeBgRect.pos.Y = lastPlDragPos.Y + diff.Y;
            // Snapping truncates to whole fields (multiples of 100); integer division rounds
            // toward zero, so -50 snaps to 0.
            if (formBg.checkBoxSnapToGrid.Checked)
            {
                activeBgRect.pos.X = (activeBgRect.pos.X / 100) * 100;
                activeBgRect.pos.Y = (activeBgRect.pos.Y / 100) * 100;
            }
            // Only real changes are written back, and no undo step is made here because MouseDown
            // already made one for the whole drag.
            if (activeBgRect.pos.X != lastPos.X || activeBgRect.pos.Y != lastPos.Y)
                ActiveBgRectChanged(false, false);
        }

        if (resizingBgRect)
        {
            Size lastSize = new(activeBgRect.size.Width, activeBgRect.size.Height);
            activeBgRect.size.Width  = lastPlDragSize.Width  + diff.X;
            activeBgRect.size.Height = lastPlDragSize.Height + diff.Y;
            if (formBg.checkBoxSnapToGrid.Checked)
            {
                activeBgRect.size.Width  = (activeBgRect.size.Width  / 100) * 100;
                activeBgRect.size.Height = (activeBgRect.size.Height / 100) * 100;
            }
            // The new size stays on the selected BgRect object even when it is not positive, but
            // only a changed size with both sides above zero is sent to the editor.
            if ((activeBgRect.size.Width != lastSize.Width || activeBgRect.size.Height != lastSize.Height) &&
                (activeBgRect.size.Width > 0 && activeBgRect.size.Height > 0))
            {
                ActiveBgRectChanged(false, false);
            }
        }
    }

    public override void MouseDown(int x, int y, int clickType, bool shiftPressed, bool ctrlPressed, bool altPressed)
    {
        if (resizingBgRect || draggingBgRect)
            return;

        Point pctsPos = new(PxToPctsX(x), PxToPctsY(y));
        // Selects the rectangle under the pointer; a miss rebuilds the list with nothing selected.
        UpdateListBoxRects(LocateBgRectInd(pctsPos));

        switch (clickType)
        {
            case (int)MouseClickType.Single:
                if (formBg.listBoxRects.SelectedIndex == -1)
                    return;

                // One undo step covers the whole drag or resize that follows.
                formMain.CreateUndo();
                lastPlDragStart = pctsPos;
                var bgRect = formBg.listBoxRects.SelectedItem as BgRect;

                // A press strictly inside the handle square resizes, and a press anywhere else
                // moves. Example with a 32-pixel field: the 6-pixel handle is 18 hundredths, so a
                // rectangle at 0 with width 100 resizes for X strictly between 82 and 100.
                if (pctsPos.X > bgRect.pos.X + bgRect.size.Width - PxToPctsX(resizingRectSize) && pctsPos.X < bgRect.pos.X + bgRect.size.Width &&
                    pctsPos.Y > bgRect.pos.Y + bgRect.size.Height - PxToPctsY(resizingRectSize) && pctsPos.Y < bgRect.pos.Y + bgRect.size.Height)
                {
                    lastPlDragSize = bgRect.size;
                    resizingBgRect = true;
                }
                else
                {
                    lastPlDragPos = bgRect.pos;
                    draggingBgRect = true;
                }

                break;
            case (int)MouseClickType.Double:
                // The selection step above has just picked the rectangle under the pointer, so
                // that one is removed; on a miss nothing is removed.
                RemoveActiveBgRect();
                break;
        }
    }

    public override void MouseUp(int x, int y, int clickType, bool shiftPressed, bool ctrlPressed, bool altPressed)
    {
        switch (clickType)
        {
            case (int)MouseClickType.Single:
                draggingBgRect = false;
                resizingBgRect = false;
                break;
        }
    }

    public void FormBgClosed()
    {
        if (terminating == false)
            formMain.SwitchToDefaultTool();
    }

    /// <summary>
    /// With -1, the list is cleared and every entry rebuilt from the editor. With a valid editor
    /// index, only that entry is rebuilt, or appended when the list does not yet reach it. Other
    /// values change no entries, and the index is then selected.
    /// </summary>
    public void UpdateListBoxRects(int index)
    {
        if (index == -1)
        {
            formBg.listBoxRects.Items.Clear();
            for (int i = 0; i < editorInterface.GetNumOfBgRects(); i++)
            {
                formBg.listBoxRects.Items.Add(new BgRect(editorInterface.GetBgRect(i)));
            }
        }
        else if (index >= 0 && index < editorInterface.GetNumOfBgRects())
        {
            if (index < formBg.listBoxRects.Items.Count)
                formBg.listBoxRects.Items[index] = new BgRect(editorInterface.GetBgRect(index));
            else
                formBg.listBoxRects.Items.Add(new BgRect(editorInterface.GetBgRect(index)));
        }
        SelectListBoxRect(index);
    }

    public void SelectListBoxRect(int index)
    {
        if (index == -1)
            formBg.listBoxRects.SelectedIndex = -1;
        else
            formBg.listBoxRects.SelectedItem = formBg.listBoxRects.Items[index];
        // The form's handler is called directly, so it runs even when the selected index is
        // unchanged.
        formBg.listBoxRects_SelectedIndexChanged(this, new EventArgs());
    }

    public void CreateNewBgRect()
    {
        formMain.CreateUndo();
        // Writing at an index equal to the current count adds a default rectangle, which is then
        // added to the list and selected.
        int index = editorInterface.GetNumOfBgRects();
        editorInterface.ChangeBgRect(index, new BgRect().Encode());
        UpdateListBoxRects(index);
        formMain.panelRenderTarget.Invalidate();
    }
    public void RemoveActiveBgRect()
    {
        if (formBg.listBoxRects.SelectedIndex == -1)
            return;
        formMain.CreateUndo();
        editorInterface.RemoveBgRect(formBg.listBoxRects.SelectedIndex);
        UpdateListBoxRects(-1);
        formMain.panelRenderTarget.Invalidate();
    }
    public void MoveActiveBgRectUp()
    {
        if (formBg.listBoxRects.SelectedIndex == -1)
            return;
        formMain.CreateUndo();
        int index = formBg.listBoxRects.SelectedIndex;
        editorInterface.MoveBgRectUp(index);
        UpdateListBoxRects(-1);
        // The selection follows to index + 1, or stays when the rectangle was already last.
        if (index + 1 < formBg.listBoxRects.Items.Count)
            SelectListBoxRect(index + 1);
        else
            SelectListBoxRect(index);
        formMain.panelRenderTarget.Invalidate();
    }
    public void MoveActiveBgRectDown()
    {
        if (formBg.listBoxRects.SelectedIndex == -1)
            return;
        formMain.CreateUndo();
        int index = formBg.listBoxRects.SelectedIndex;
        editorInterface.MoveBgRectDown(index);
        UpdateListBoxRects(-1);
        // The selection follows to index - 1, or stays at 0.
        if (index - 1 >= 0)
            SelectListBoxRect(index - 1);
        else
            SelectListBoxRect(index);
        formMain.panelRenderTarget.Invalidate();
    }

    /// <summary>
    /// Writes the selected BgRect to the editor, creating an undo step first when asked. With
    /// updateAll the whole list is rebuilt and the index reselected; otherwise only the selected
    /// entry is replaced by a fresh copy from the editor.
    /// </summary>
    public void ActiveBgRectChanged(bool createUndo, bool updateAll)
    {
        if (createUndo)
            formMain.CreateUndo();
        editorInterface.ChangeBgRect(formBg.listBoxRects.SelectedIndex, (formBg.listBoxRects.SelectedItem as BgRect).Encode());
        if (updateAll)
        {
            int index = formBg.listBoxRects.SelectedIndex;
            UpdateListBoxRects(-1);
            SelectListBoxRect(index);
        }
        else
        {
            UpdateListBoxRects(formBg.listBoxRects.SelectedIndex);
        }

        formMain.panelRenderTarget.Invalidate();
    }

    /// <summary>
    /// Searches from the end, so the last-listed rectangle wins where several overlap; points on an
    /// edge do not count as inside.
    /// </summary>
    int LocateBgRectInd(Point pos)
    {
        for (int i = formBg.listBoxRects.Items.Count - 1; i >= 0; i--)
        {
            var r = formBg.listBoxRects.Items[i] as BgRect;
            if (pos.X > r.pos.X && pos.Y > r.pos.Y &&
                pos.X < r.pos.X + r.size.Width && pos.Y < r.pos.Y + r.size.Height)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// These convert between hundredths of a field and pixels, truncating toward zero. Example with
    /// a 32-pixel field: 150 hundredths is 48 pixels, and 48 pixels is 150 hundredths.
    /// </summary>
    int PctsToPxX(int pcts) => (int)(((float)pcts / 100.0f) * (float)editorInterface.GetRoomDX());
    int PctsToPxY(int pcts) => (int)(((float)pcts / 100.0f) * (float)editorInterface.GetRoomDY());
    int PxToPctsX(int px) => (int)(((float)px / (float)editorInterface.GetRoomDX()) * 100.0f);
    int PxToPctsY(int px) => (int)(((float)px / (float)editorInterface.GetRoomDY()) * 100.0f);

    /// <summary>
    /// Opens the form and creates the outline pens that TerminateTool disposes.
    /// </summary>
    public BgTool(CEditorInterface editorInterface, FormMain formMain) : base(editorInterface, formMain)
    {
        formBg = new FormBg(this, editorInterface, formMain);
        formBg.Show();

        redPen = new Pen(Color.Red);
        greenPen = new Pen(Color.Green);
    }
}
