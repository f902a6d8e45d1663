/*
 * Event handlers for a properties window that edit either the current room or the object chosen by
 * ActiveObjectId (and, for beams, activeBeamId). Most handlers follow one path:
 * formMain.CreateUndo() records an undo step, then an editorInterface setter stores the new value,
 * and sometimes a panel or another form is refreshed. Checkbox handlers first compare the control
 * with the stored value, so they only write when the two differ. File-name boxes react to mouse
 * buttons: left browses for a file, and other buttons clear the value. Numeric boxes are checked
 * in Validating and stored in Validated, and Enter moves focus away to start that check.
 */
using Editor.EditingTools;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Editor.Forms
{
    public partial class FormDynamicProperties : Form
    {
        #region Event Handlers

        /// <summary>
        /// Keep this window opened.
        /// </summary>
        private void FormDynamicProperties_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Setting Cancel stops every close request, including one from the window's close
            // button, so the form stays alive and keeps its state for the next time it is shown.
            e.Cancel = true;
            return;
        }

        private void checkBoxRoomDmyGrRepres_CheckedChanged(object sender, EventArgs e)
        {
            // No undo step is recorded for this setting; the toolbar button on the main form is
            // set to match the checkbox so both controls show the same state.
            if (checkBoxRoomDmyGrRepres.Checked != editorInterface.DmyGrRepres())
            {
                formMain.toolBarButtonDmyGrRepres.Pushed = checkBoxRoomDmyGrRepres.Checked;
                editorInterface.UseDmyGrRepres(checkBoxRoomDmyGrRepres.Checked);
            }
        }

        /// <summary>
        /// Left click browses, right click clears, and any other button (such as the middle one)
        /// opens the stored script in Notepad.
        /// </summary>
        private void textBoxRoomScriptName_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Browse for file.
                openFileDialog.FileName = "";
                // OpenFileDialog.FilterIndex is 1-based, so 1 selects the first filter in the
                // dialog's Filter string; each browse handler sets its own index and folder before
                // showing the shared dialog.
                openFileDialog.InitialDirectory =
                    System.IO.Directory.GetCurrentDirectory() + "/Custom";
                openFileDialog.FilterIndex = 1;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Get path name without the drive/path.
                    string wd = System.IO.Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar;
                    // The current directory plus a separator is stripped, and backslashes become
                    // '/'. For example, with current directory C:\Game and a chosen file
                    // C:\Game\Custom\room.txt, wd is "C:\Game\" and the result is
                    // "Custom/room.txt". A file outside that directory keeps its full path, with
                    // '/' as the separator.
                    string fileName = openFileDialog.FileName.Replace(wd, "").Replace(Path.DirectorySeparatorChar, '/');
                    this.textBoxRoomScriptName.Text = fileName;
                    toolTip.SetToolTip(this.textBoxRoomScriptName, this.textBoxRoomScriptName.Text);
                    // The undo step is taken before the setter runs, so it holds the value from
                    // before the change.
                    formMain.CreateUndo();
                    editorInterface.SetRoomScriptName(fileName);
                    // The main form's open buttons depend on whether a script name is set, so they
                    // are refreshed after every change to it.
                    formMain.UpdateRoomOpenXXXButtons();
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // Clearing stores an empty name, which the main form's buttons then reflect.
                this.textBoxRoomScriptName.Text = "";
                formMain.CreateUndo();
                editorInterface.SetRoomScriptName("");
                formMain.UpdateRoomOpenXXXButtons();
            }
            else
            {
                // Open script file in Notepad.
                if (textBoxRoomScriptName.Text != "")
                {
                    // The stored name is relative to the current directory, and working directory
                    // "." points Notepad at that same directory, so the relative name resolves
                    // there.
                    Process notepadProcess = new Process();
                    notepadProcess.StartInfo.FileName = "notepad.exe";
                    notepadProcess.StartInfo.WorkingDirectory = ".";
                    notepadProcess.StartInfo.Arguments = editorInterface.GetRoomScriptName();
                    notepadProcess.Start();
                }
            }
        }

        /// <summary>
        /// Only the left button browses; any other button clears the music file name and its
        /// tooltip.
        /// </summary>
        private void textBoxRoomMusicFileName_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Browse for file.
                openFileDialog.FileName = "";
                openFileDialog.InitialDirectory =
                    System.IO.Directory.GetCurrentDirectory() + "/Music";
                // Filter 2 and the Music folder set the dialog up for this field; the path is then
                // shortened as in the script handler.
                openFileDialog.FilterIndex = 2;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Get path name without the drive/path.
                    string wd = System.IO.Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar;
                    string fileName = openFileDialog.FileName.Replace(wd, "").Replace(Path.DirectorySeparatorChar, '/');
                    textBoxRoomMusicFileName.Text = fileName;
                    toolTip.SetToolTip(textBoxRoomMusicFileName, this.textBoxRoomMusicFileName.Text);
                    formMain.CreateUndo();
                    editorInterface.SetRoomMusicFileName(fileName);
                }
            }
            else
            {
                // Clearing also records an undo step, even when the box was already empty.
                textBoxRoomMusicFileName.Text = "";
                toolTip.SetToolTip(textBoxRoomMusicFileName, "");
                formMain.CreateUndo();
                editorInterface.SetRoomMusicFileName("");
            }
        }

        /// <summary>
        /// Left click browses the rooms_background folder with filter 3; any other button clears
        /// the image name.
        /// </summary>
        private void textBoxRoomImgBehindInterfaceName_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Browse for file.
                openFileDialog.FileName = "";
                openFileDialog.InitialDirectory =
                    System.IO.Directory.GetCurrentDirectory() + "/Graphics/Iface/rooms_background";
                openFileDialog.FilterIndex = 3;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Get path name without the drive/path.
                    string wd = System.IO.Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar;
                    string fileName = openFileDialog.FileName.Replace(wd, "").Replace(Path.DirectorySeparatorChar, '/');
                    this.textBoxRoomImgBehindInterfaceName.Text = fileName;
                    toolTip.SetToolTip(this.textBoxRoomImgBehindInterfaceName, this.textBoxRoomImgBehindInterfaceName.Text);
                    formMain.CreateUndo();
                    editorInterface.SetRoomImgBehindInterfaceName(fileName);
                }
            }
            else
            {
                // Clearing writes an empty name through the same setter used for a chosen file.
                this.textBoxRoomImgBehindInterfaceName.Text = "";
                formMain.CreateUndo();
                editorInterface.SetRoomImgBehindInterfaceName("");
            }
        }

        private void checkBoxRoomAutoEnterNextRoom_CheckedChanged(object sender, EventArgs e)
        {
            // Comparing with the stored value skips the write when the checkbox is updated from
            // the room itself.
            if (checkBoxRoomAutoEnterNextRoom.Checked != editorInterface.GetAutoEnterNextRoom())
            {
                formMain.CreateUndo();
                editorInterface.SetAutoEnterNextRoom(checkBoxRoomAutoEnterNextRoom.Checked);
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user's choice, not when code sets the
        /// selection, so no comparison with the stored value is needed. ReadableToConstants turns
        /// the displayed, localized text back into the stored constant.
        /// </summary>
        private void comboBoxRoomGoal_SelectionChangeCommitted(object sender, EventArgs e)
        {
            formMain.CreateUndo();
            editorInterface.SetRoomGoal(EditorLoc.ReadableToConstants(comboBoxRoomGoal.SelectedItem.ToString()));
        }

        /// <summary>
        /// Validated only runs after Validating passed, so the text here is a non-negative number
        /// and Convert.ToInt32 succeeds.
        /// </summary>
        private void textBoxRoomMaxMoves_Validated(object sender, EventArgs e)
        {
            formMain.CreateUndo();
            editorInterface.SetRoomMaxMoves(Convert.ToInt32(this.textBoxRoomMaxMoves.Text));
        }

        private void textBoxRoomMaxMoves_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Empty text or letters throw FormatException; a value past Int32.MaxValue, such
                // as "3000000000", throws OverflowException.
                int maxMoves = Convert.ToInt32(this.textBoxRoomMaxMoves.Text);
                if (maxMoves < 0)
                {
                    // A negative number such as "-3" parses, so a FormatException is thrown here
                    // on purpose to reach the same error path as other bad text.
                    throw new System.FormatException();
                }
            }
            catch (FormatException)
            {
                // Cancel keeps focus in the box, so Validated does not run and the bad value is
                // never stored.
                e.Cancel = true;
                MessageBox.Show(EditorLoc.LocStr("ErrOnlyNumbers"), EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (OverflowException)
            {
                e.Cancel = true;
                MessageBox.Show(EditorLoc.LocStr("ErrOnlyNumbers"), EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void textBoxRoomMaxMoves_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to the panel, which leaves the text box and so starts Validating
            // and then Validated.
            if (e.KeyChar == (char)Keys.Return)
            {
                this.panelRoomProperties.Focus();
            }
        }

        /// <summary>
        /// The VR flag is written, with an undo step, only when it differs from the room's stored
        /// value.
        /// </summary>
        private void checkBoxRoomVR_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxRoomVR.Checked != editorInterface.IsRoomVR())
            {
                formMain.CreateUndo();
                editorInterface.SetRoomVR(checkBoxRoomVR.Checked);
            }
        }

        /// <summary>
        /// Left click browses the Custom folder with filter 6; any other button clears the dialogue
        /// file name and its tooltip.
        /// </summary>
        private void textBoxRoomDlgFileName_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Browse for file.
                openFileDialog.FileName = "";
                openFileDialog.InitialDirectory =
                    System.IO.Directory.GetCurrentDirectory() + "/Custom";
                openFileDialog.FilterIndex = 6;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Get path name without the drive/path.
                    string wd = System.IO.Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar;
                    string fileName = openFileDialog.FileName.Replace(wd, "").Replace(Path.DirectorySeparatorChar, '/');
                    textBoxRoomDlgFileName.Text = fileName;
                    toolTip.SetToolTip(textBoxRoomDlgFileName, this.textBoxRoomDlgFileName.Text);
                    formMain.CreateUndo();
                    editorInterface.SetRoomDlgFileName(fileName);
                }
            }
            else
            {
                textBoxRoomDlgFileName.Text = "";
                toolTip.SetToolTip(textBoxRoomDlgFileName, "");
                formMain.CreateUndo();
                editorInterface.SetRoomDlgFileName("");
            }
        }

        /// <summary>
        /// Left click browses the Custom folder with filter 5; any other button clears the success
        /// video file name and its tooltip.
        /// </summary>
        private void textBoxRoomSuccessVideoFileName_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Browse for file.
                openFileDialog.FileName = "";
                openFileDialog.InitialDirectory =
                    System.IO.Directory.GetCurrentDirectory() + "/Custom";
                openFileDialog.FilterIndex = 5;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Get path name without the drive/path.
                    string wd = System.IO.Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar;
                    string fileName = openFileDialog.FileName.Replace(wd, "").Replace(Path.DirectorySeparatorChar, '/');
                    textBoxRoomSuccessVideoFileName.Text = fileName;
                    toolTip.SetToolTip(textBoxRoomSuccessVideoFileName, this.textBoxRoomSuccessVideoFileName.Text);
                    formMain.CreateUndo();
                    editorInterface.SetRoomSuccessVideoFileName(fileName);
                }
            }
            else
            {
                textBoxRoomSuccessVideoFileName.Text = "";
                toolTip.SetToolTip(textBoxRoomSuccessVideoFileName, "");
                formMain.CreateUndo();
                editorInterface.SetRoomSuccessVideoFileName("");
            }
        }

        /// <summary>
        /// SelectedItem is compared with the readable forms of three weight constants. Choosing one
        /// of them shows an error, stores nothing and records no undo step.
        /// </summary>
        private void comboBoxRoomObjWeight_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if ((comboBoxRoomObjWeight.SelectedItem.ToString() == EditorLoc.ConstantToReadable("ow_none")) ||
                (comboBoxRoomObjWeight.SelectedItem.ToString() == EditorLoc.ConstantToReadable("ow_static")) ||
                (comboBoxRoomObjWeight.SelectedItem.ToString() == EditorLoc.ConstantToReadable("ow_swim")))
            {
                // Don't allow these weight classes for objects.
                MessageBox.Show(EditorLoc.LocStr("ErrObjWeightNotAllowed"), EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The object panel is refreshed from the stored object after the choice is
                // refused.
                UpdateRoomObjectPanel();
            }
            else
            {
                formMain.CreateUndo();
                editorInterface.SetObjectWeight(ActiveObjectId, EditorLoc.ReadableToConstants(comboBoxRoomObjWeight.SelectedItem.ToString()));
                // formGrRepres may not exist, so it is only updated when set, to show the new
                // weight.
                if (formGrRepres != null)
                {
                    formGrRepres.UpdateContents();
                }
            }
        }

        private void checkBoxDangerous_CheckedChanged(object sender, EventArgs e)
        {
            // The dangerous flag is set, with an undo step, only when the checkbox differs from
            // the stored value.
            if (checkBoxDangerous.Checked != editorInterface.IsDangerous(ActiveObjectId))
            {
                formMain.CreateUndo();
                editorInterface.SetDangerous(ActiveObjectId, checkBoxDangerous.Checked);
                // Avoid finite obstacles in front of explosives.
                if ((formMain.ActiveEditingTool is GrRepresTool) && (checkBoxDangerous.Checked))
                {
                    // Marking an object dangerous while GrRepresTool is active switches the main
                    // form to its default tool.
                    formMain.SwitchToDefaultTool();
                }
                // The whole window is refreshed after the change.
                this.UpdateContents();
            }
        }

        private void checkBoxLockedPosition_CheckedChanged(object sender, EventArgs e)
        {
            // The position lock is written only on a real change, each with an undo step.
            if (checkBoxLockedPosition.Checked != editorInterface.IsPositionLocked(ActiveObjectId))
            {
                formMain.CreateUndo();
                editorInterface.SetPositionLocked(ActiveObjectId, checkBoxLockedPosition.Checked);
            }
        }

        private void checkBoxLockedShape_CheckedChanged(object sender, EventArgs e)
        {
            // The shape lock follows the same compare-then-write rule as the position lock.
            if (checkBoxLockedShape.Checked != editorInterface.IsShapeLocked(ActiveObjectId))
            {
                formMain.CreateUndo();
                editorInterface.SetShapeLocked(ActiveObjectId, checkBoxLockedShape.Checked);
            }
        }

        private void comboBoxBeamDir_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The undo step is recorded before SetBeamDir, so it exists whether or not the new
            // direction is accepted; a false result shows an error.
            formMain.CreateUndo();
            if (!editorInterface.SetBeamDir(ActiveObjectId, activeBeamId, EditorLoc.ReadableToConstants(comboBoxBeamDir.SelectedItem.ToString())))
            {
                MessageBox.Show(EditorLoc.LocStr("ErrBeamDirChange"), EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Shows the stored direction (the old one when refused) and its actual length.
            UpdateBeamPanel();
        }

        /// <summary>
        /// TextChanged fires on every keystroke, so each typed character that changes the name
        /// stores it and records its own undo step. When code sets the box to the stored name, the
        /// comparison skips the write.
        /// </summary>
        private void textBoxRoomObjName_TextChanged(object sender, EventArgs e)
        {
            if (textBoxRoomObjName.Text != editorInterface.GetObjName(ActiveObjectId))
            {
                formMain.CreateUndo();
                editorInterface.SetObjName(ActiveObjectId, textBoxRoomObjName.Text);
            }
        }

        private void checkBoxRoomObjGoal_CheckedChanged(object sender, EventArgs e)
        {
            // The goal flag is stored, with an undo step, only when it differs from the stored
            // value.
            if (checkBoxRoomObjGoal.Checked != editorInterface.IsGoalObject(ActiveObjectId))
            {
                formMain.CreateUndo();
                editorInterface.SetGoalObject(ActiveObjectId, checkBoxRoomObjGoal.Checked);
            }
        }

        private void textBoxRoomObjRandSeed_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to the object panel, which starts validation of the seed.
            if (e.KeyChar == (char)Keys.Return)
            {
                this.panelRoomObjectProperties.Focus();
            }
        }

        private void textBoxRoomObjRandSeed_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // ToUInt32 accepts 0 to 4294967295. For example, "-1" and "4294967296" throw
                // OverflowException, and "" or "abc" throw FormatException.
                Convert.ToUInt32(this.textBoxRoomObjRandSeed.Text);
            }
            catch (FormatException)
            {
                e.Cancel = true;
                MessageBox.Show(EditorLoc.LocStr("ErrOnlyNumbers"), EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (OverflowException)
            {
                e.Cancel = true;
                MessageBox.Show(EditorLoc.LocStr("ErrOnlyNumbers"), EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void textBoxRoomObjRandSeed_Validated(object sender, EventArgs e)
        {
            formMain.CreateUndo();
            // Validating has already checked the text, so this conversion succeeds.
            editorInterface.SetRandSeed(ActiveObjectId, Convert.ToUInt32(textBoxRoomObjRandSeed.Text));
        }

        private void textBoxRoomObjRandSeed_MouseDown(object sender, MouseEventArgs e)
        {
            // Double click on randomizer.
            if ((e.Button == MouseButtons.Left) && (e.Clicks == 2))
            {
                // Random.Next() returns 0 to Int32.MaxValue - 1, which always fits the UInt32
                // seed. Moving focus away afterwards runs the validation events, which store the
                // seed and record the undo step.
                Random r = new Random();
                textBoxRoomObjRandSeed.Text = r.Next().ToString();
                this.panelRoomObjectProperties.Focus();
            }
        }

        private void comboBoxRoomObjMaterial_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The undo step comes before the new material constant, taken from the displayed text,
            // is stored.
            formMain.CreateUndo();
            editorInterface.SetObjectMaterial(ActiveObjectId, EditorLoc.ReadableToConstants(comboBoxRoomObjMaterial.SelectedItem.ToString()));
            // The object panel is refreshed after the material changes.
            UpdateRoomObjectPanel();
        }

        /// <summary>
        /// Left click browses the Custom folder with filter 4; any other button clears the custom
        /// material for the active object.
        /// </summary>
        private void textBoxRoomObjCustomMaterial_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Browse for file.
                openFileDialog.FileName = "";
                openFileDialog.InitialDirectory =
                    System.IO.Directory.GetCurrentDirectory() + "/Custom";
                openFileDialog.FilterIndex = 4;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Get path name without the drive/path.
                    string wd = System.IO.Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar;
                    string fileName = openFileDialog.FileName.Replace(wd, "").Replace(Path.DirectorySeparatorChar, '/');
                    this.textBoxRoomObjCustomMaterial.Text = fileName;
                    toolTip.SetToolTip(this.textBoxRoomObjCustomMaterial, this.textBoxRoomObjCustomMaterial.Text);
                    formMain.CreateUndo();
                    editorInterface.SetObjectCustomMaterial(ActiveObjectId, fileName);
                }
            }
            else
            {
                textBoxRoomObjCustomMaterial.Text = "";
                toolTip.SetToolTip(textBoxRoomObjCustomMaterial, "");
                formMain.CreateUndo();
                editorInterface.SetObjectCustomMaterial(ActiveObjectId, "");
            }
        }

        /// <summary>
        /// The look direction is stored as the constant for the chosen readable text, with an undo
        /// step first.
        /// </summary>
        private void comboBoxCritterLookDir_SelectionChangeCommitted(object sender, EventArgs e)
        {
            formMain.CreateUndo();
            editorInterface.SetCritterLookDir(ActiveObjectId, EditorLoc.ReadableToConstants(comboBoxCritterLookDir.SelectedItem.ToString()));
        }

        /// <summary>
        /// The stick direction is stored in the same way as the look direction, for the same active
        /// object.
        /// </summary>
        private void comboBoxCritterStickDir_SelectionChangeCommitted(object sender, EventArgs e)
        {
            formMain.CreateUndo();
            editorInterface.SetCritterStickDir(ActiveObjectId, EditorLoc.ReadableToConstants(comboBoxCritterStickDir.SelectedItem.ToString()));
        }
        #endregion

    }
}
