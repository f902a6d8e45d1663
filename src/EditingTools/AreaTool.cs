/*
 * Edits polygonal selections in the room: presses add, close, reopen and remove points, and drags
 * move single points or whole selections. The active selection index lives in FormAreaControl,
 * which this tool opens in its constructor and closes on termination, and every handler reads that
 * index through GetIndex. MouseDown decides what a press does and may arm one of two mutually
 * exclusive drag modes, MouseMove applies the armed drag, and MouseUp ends it. A drag records one
 * undo step on its first move, and single-click and key edits record an undo step before they
 * change the selection.
 */
using System.Windows.Forms;
using Editor.Forms;

namespace Editor.EditingTools;

public class AreaTool : EditingTool
{
    /// <summary>
    /// Holds the active selection index (-1 for none) that every handler queries.
    /// </summary>
    FormAreaControl formAreaControl;

    /// <summary>
    /// Pointer position at the last whole-selection drag step. MouseMove moves the selection by the
    /// difference and then updates it. Example: a press at (10,10) and a move to (15,12) move the
    /// selection by (5,2); a further move to (16,12) moves it by (1,0).
    /// </summary>
    int x1, y1;
    /// <summary>
    /// During a point drag this is the point index within the active selection, during a selection
    /// drag it is the selection index, and otherwise it is -1.
    /// </summary>
    int draggedId = -1;
    /// <summary>
    /// Stays false until the first MouseMove of a drag, which then creates the undo step. A press
    /// without movement therefore records nothing, and a long drag records exactly one step.
    /// </summary>
    bool firstDragMove = false;

    bool dragging = false;
    /// <summary>
    /// Setting either drag flag clears the other and rearms firstDragMove. Clearing one also resets
    /// draggedId, so MouseUp leaves no stale target behind.
    /// </summary>
    bool Dragging {
        get => dragging;
        set {
            if (!value)
                draggedId = -1;
            dragging = value;
            selectionDragging = false;
            firstDragMove = false;
        }
    }

    bool selectionDragging = false;
    bool SelectionDragging {
        get => selectionDragging;
        set {
            if (!value)
                draggedId = -1;
            selectionDragging = value;
            dragging = false;
            firstDragMove = false;
        }
    }

    public AreaTool(CEditorInterface editorInterface, FormMain formMain)
        : base(editorInterface, formMain) => (formAreaControl = new FormAreaControl(this, editorInterface, formMain)).Show();

    public override void TerminateTool()
    {
        // Sets terminating before Close, so if closing the form leads to FormAreaToolClosed, no
        // second tool switch is requested.
        base.TerminateTool();
        formAreaControl.Close();
        editorInterface.RefreshRoomGrRepres();
    }

    public void FormAreaToolClosed()
    {
        // Only a close that does not come from TerminateTool switches back to the default tool.
        if (terminating == false)
            formMain.SwitchToDefaultTool();
    }

    public override void MouseMove(int x, int y, bool shiftPressed, bool ctrlPressed, bool altPressed)
    {
        if (Dragging)
        {
            if (firstDragMove == false)
            {
                firstDragMove = true;
                formMain.CreateUndo();
            }
            // Moves the point to the absolute pointer position, unlike the selection drag below,
            // which applies deltas.
            editorInterface.SelectionMovePoint(formAreaControl.GetIndex(), draggedId, x, y);
        }
        else if (SelectionDragging)
        {
            if (firstDragMove == false)
            {
                firstDragMove = true;
                formMain.CreateUndo();
            }
            editorInterface.SelectionMove(draggedId, x - x1, y - y1);
            x1 = x;
            y1 = y;
        }
    }

    public override void MouseDown(int x, int y, int clickType, bool shiftPressed, bool ctrlPressed, bool altPressed)
    {
        // All three hit tests run before anything changes, so later branches see the state at the
        // moment of the press. They find the selection under the pointer, that selection's point
        // under the pointer, and the active selection's point under the pointer, each -1 on a
        // miss.
        int highlightedId = editorInterface.GetSelectionAt(x, y);
        int highlightedPointId = 
            highlightedId == -1 ? -1 : editorInterface.SelectionGetPointAt(highlightedId, x, y);
        int activePointId =
            formAreaControl.GetIndex() == -1 ? -1: editorInterface.SelectionGetPointAt(formAreaControl.GetIndex(), x, y);

        switch (clickType)
        {
            case (int)MouseClickType.Single:
                // An open active selection is still being drawn. A click off its points appends a
                // point, a click on its first point (index 0) closes the polygon, and a click on
                // any other point adds nothing here.
                if (formAreaControl.GetIndex() != -1 && editorInterface.SelectionClosed(formAreaControl.GetIndex()) == false)
                {
                    if (editorInterface.SelectionBorderVisible(formAreaControl.GetIndex()))
                    {
                        if (activePointId == -1)
                        {
                            formMain.CreateUndo();
                            editorInterface.SelectionPushBackPoint(formAreaControl.GetIndex(), x, y);
                        }
                        else if (activePointId == 0)
                        {
                            formMain.CreateUndo();
                            editorInterface.SelectionClose(formAreaControl.GetIndex());
                        }
                    }
                }
                else if (formAreaControl.GetIndex() == -1 || editorInterface.SelectionPixelIn(formAreaControl.GetIndex(), x, y) == false)
                {
                    for (int i = 0; i < editorInterface.GetSelectionCount(); i++)
                    {
                        if (editorInterface.SelectionPixelIn(i, x, y))
                        {
                            formAreaControl.SetIndex(i);
                            break;
                        }
                    }
                }

                // A hit on a selection with a visible border starts a point drag, makes that
                // selection active and targets whatever point index the press hit.
                if (highlightedId != -1 && editorInterface.SelectionBorderVisible(highlightedId) == true)
                {
                    Dragging = true;
                    formAreaControl.SetIndex(highlightedId);
                    draggedId = highlightedPointId;
                }
                else if (formAreaControl.GetIndex() != -1 && editorInterface.SelectionPixelIn(formAreaControl.GetIndex(), x, y))
                {
                    SelectionDragging = true;
                    draggedId = formAreaControl.GetIndex();
                    x1 = x;
                    y1 = y;
                }
                break;
            case (int)MouseClickType.Double:
                // A double-click acts only on an active selection that has a visible border and at
                // least one point.
                if (formAreaControl.GetIndex() != -1 &&
                    editorInterface.SelectionBorderVisible(formAreaControl.GetIndex()) &&
                    editorInterface.SelectionGetPointCount(formAreaControl.GetIndex()) > 0)
                {
                    // Closed polygons and open ones with fewer than 3 points get point editing; an
                    // open polygon of 3 or more points is closed instead.
                    if (editorInterface.SelectionClosed(formAreaControl.GetIndex()) ||
                        editorInterface.SelectionGetPointCount(formAreaControl.GetIndex()) < 3)
                    {
                        if (activePointId != -1)
                        {
                            // Removing a point reopens the shape when 2 points remain, and deletes
                            // the selection and refreshes the list below 2. Example: a closed
                            // triangle that loses a point becomes an open 2-point line, and a
                            // further double-click on a point leaves 1 point, so the selection is
                            // deleted.
                            editorInterface.SelectionRemovePoint(formAreaControl.GetIndex(), activePointId);
                            if (editorInterface.SelectionGetPointCount(formAreaControl.GetIndex()) == 2)
                            {
                                editorInterface.SelectionOpen(formAreaControl.GetIndex());
                            }
                            else if (editorInterface.SelectionGetPointCount(formAreaControl.GetIndex()) < 2)
                            {
                                editorInterface.DeleteSelection(formAreaControl.GetIndex());
                                formAreaControl.RefreshList();
                                formAreaControl.Focus();
                            }
                        }
                        else
                        {
                            // A double-click off every point inserts a new point at position
                            // neighbour + 1, right after the index SelectionGetNearestEdge
                            // returned. Nothing is added when that index is -1.
                            int neighbour = editorInterface.SelectionGetNearestEdge(formAreaControl.GetIndex(), x ,y);
                            if (neighbour != -1)
                                editorInterface.SelectionAddPointTo(formAreaControl.GetIndex(), neighbour + 1, x, y);
                        }
                    }
                    else
                    {
                        editorInterface.SelectionClose(formAreaControl.GetIndex());
                    }
                }
                break;
        }
    }

    public override void MouseUp(int x, int y, int clickType, bool shiftPressed, bool ctrlPressed, bool altPressed)
    {
        switch (clickType)
        {
            case (int)MouseClickType.Single:
                // Ending a press clears both drag modes.
                Dragging = false;
                SelectionDragging = false;
                break;
        }
    }

    public override void KeyDown(uint keyCode, bool shiftPressed, bool ctrlPressed, bool altPressed)
    {
        switch(keyCode)
        {
            case (uint)Keys.Escape:
                // Escape only deselects; the selection itself is kept.
                formAreaControl.SetIndex(-1);
                break;
            case (uint)Keys.Back:
            case (uint)Keys.Delete:
                // Backspace and Delete shrink the active selection one step at a time. A closed
                // shape with more than 2 points is first reopened, an open one loses its last
                // point, and one with 2 or fewer points is deleted whole. Example: with a closed
                // 4-point shape, the first Delete reopens it and the second removes point 3.
                if (formAreaControl.GetIndex() != -1)
                {
                    if (editorInterface.SelectionGetPointCount(formAreaControl.GetIndex()) > 2)
                    {
                        if (editorInterface.SelectionClosed(formAreaControl.GetIndex()))
                        {
                            formMain.CreateUndo();
                            editorInterface.SelectionOpen(formAreaControl.GetIndex());
                        }
                        else
                        {
                            formMain.CreateUndo();
                            editorInterface.SelectionRemovePoint(formAreaControl.GetIndex(), editorInterface.SelectionGetPointCount(formAreaControl.GetIndex()) - 1);
                        }
                    }
                    else
                    {
                        formMain.CreateUndo();
                        editorInterface.DeleteSelection(formAreaControl.GetIndex());
                        formAreaControl.RefreshList();
                        formAreaControl.Focus();
                    }
                }
                break;
        }
    }
}
