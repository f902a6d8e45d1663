/*
 * Creates, removes and selects beams on the object in a clicked room field, keyed by one of four
 * wedges inside that field. A single click creates the missing beam and a double click removes an
 * existing one. The result is then highlighted and shown in FormDynamicProperties.
 */
using Editor.Forms;

namespace Editor.EditingTools;

public class BeamTool : EditingTool
{
    FormDynamicProperties formDynamicProperties;

    public BeamTool(CEditorInterface editorInterface, FormMain formMain, FormDynamicProperties formDynamicProperties)
        : base(editorInterface, formMain)
    {
        ActiveObjectId = -1;
        this.formDynamicProperties = formDynamicProperties;
    }

    public override void TerminateTool()
    {
        editorInterface.SetBeamAsSelected(ActiveObjectId, -1);
        ActiveObjectId = -1;
    }

    public override void MouseDown(int x, int y, int clickType, bool shiftPressed, bool ctrlPressed, bool altPressed)
    {
        // The wedge is taken from the raw pixel before x and y become field indices, because it
        // needs the offset inside the field.
        var dir = PixelOnFieldToDir(x, y);
        x = PixelToFieldX(x);
        y = PixelToFieldY(y);

        int objId = editorInterface.GetObjectAtPos(x, y);
        // The previous highlight is cleared first, so an early return leaves no beam selected.
        editorInterface.SetBeamAsSelected(ActiveObjectId, -1);
        if (objId == -1
                || (editorInterface.GetObjectType(objId) == "rot_critter")) {
            ActiveObjectId = -1;
            if (clickType == (int)MouseClickType.Double)
                formMain.SwitchToDefaultTool();
            return;
        }
        ActiveObjectId = objId;

        int beamId = editorInterface.GetBeamAtPos(ActiveObjectId, x, y, dir);

        switch (clickType)
        {
            case (int)MouseClickType.Single:
                if (beamId == -1)
                {
                    formMain.CreateUndo();
                    // The new beam's id replaces -1, so it is highlighted and shown below.
                    beamId = editorInterface.CreateBeamAtPos(ActiveObjectId, 1, x, y, dir);
                }
                break;
            case (int)MouseClickType.Double:
                if (beamId != -1)
                {
                    formMain.CreateUndo();
                    editorInterface.RemoveBeam(ActiveObjectId, beamId);
                    beamId = -1;
                }
                break;
        }

        editorInterface.SetBeamAsSelected(ActiveObjectId, beamId);
        formDynamicProperties.UpdateContents(beamId);
    }
}
