using Editor.Forms;

namespace Editor.EditingTools {
    /// <summary>
    /// Klasa obsługująca wstawianie nowych obiektów na pokoju
    /// </summary>
    public class InsertTool : EditingTool {
        private FormInsertObject formInsertObject = null;
        private int draggedFieldX = 0;
        private int draggedFieldY = 0;

        public InsertTool(CEditorInterface editorInterface, FormMain formMain):base(editorInterface, formMain) {
            formInsertObject = new FormInsertObject(this);
            formInsertObject.Show();
            // No object is pending until one is picked from the list.
            ActiveObjectId = -1;
        }

        /// <summary>
        /// Funkcja wywoływana przez aplikacje aby wyłączyć narzędzie
        /// </summary>
        public override void TerminateTool() {
            base.TerminateTool();
            formInsertObject.Close();
        }

        /// <summary>
        /// Funkcja wywoływana przez aplikacje aby poinformować, że zostanie zrestartowany tryb gry z poziomu edytora
        /// </summary>
        public override void RestartingGameMode() {
            CancelObjectToInsert();
        }
        
        /// <summary>
        /// Obsługa poruszania myszy
        /// </summary>
        /// <param name="x">Pozycja X wskaźnika myszy</param>
        /// <param name="y">Pozycja Y wskaźnika myszy</param>
        /// <param name="shiftPressed">Czy klawisz shift jest wciśnięty</param>
        /// <param name="ctrlPressed">Czy klawisz ctrl jest wciśnięty</param>
        /// <param name="altPressed">Czy klawisz alt jest wciśnięty</param>
        public override void MouseMove(int x, int y, bool shiftPressed, bool ctrlPressed, bool altPressed) {
            x = PixelToFieldX(x);
            y = PixelToFieldY(y);

            // Nothing happens until the cursor crosses into another field. draggedFieldX/Y track
            // where the object currently sits.
            if (x != draggedFieldX || y != draggedFieldY)
            {
                // If the move is blocked, the object stays where it was and only the attempted
                // shift is shown. The next valid position moves it by the whole difference.
                if (editorInterface.CanObjectBeMoved(ActiveObjectId, x - draggedFieldX, y - draggedFieldY)){
                    editorInterface.CancelDispayingOfTestedShift(ActiveObjectId);
                    editorInterface.MoveObject(ActiveObjectId, x - draggedFieldX, y - draggedFieldY);
                    draggedFieldX = x;
                    draggedFieldY = y;
                } else {
                    editorInterface.DisplayTestedShift(ActiveObjectId, x - draggedFieldX, y - draggedFieldY);
                }
            }
        }

        /// <summary>
        /// Obsługa wciśniecia klawisza myszy
        /// </summary>
        /// <param name="x">Pozycja X wskaźnika myszy</param>
        /// <param name="y">Pozycja Y wskaźnika myszy</param>
        /// <param name="clickType">Typ wciśniętego klawisz myszy (1 - lewy klawisz, -1 prawy klawisz, 0 brak wciśniętych klawiszy)</param>
        /// <param name="shiftPressed">Czy klawisz shift jest wciśnięty</param>
        /// <param name="ctrlPressed">Czy klawisz ctrl jest wciśnięty</param>
        /// <param name="altPressed">Czy klawisz alt jest wciśnięty</param>
        public override void MouseDown(int x, int y, int clickType, bool shiftPressed, bool ctrlPressed, bool altPressed) {
            switch (clickType){
                case (int)MouseClickType.Single:
                    // Left click keeps the pending object in the room. Right click closes the
                    // form, and FormInsertObjectClosed then removes the pending object.
                    InsertObjectToInsert();
                    break;
                case -1:
                    formInsertObject.Close();
                break;
            }
        }

        /// <summary>
        /// Obsługa zamknięcia formularza
        /// </summary>
        public void FormInsertObjectClosed() {
            CancelObjectToInsert();
            if (!terminating) {
                formMain.SwitchToDefaultTool();
            }
        }

        /// <summary>
        /// Inicjalizuje wstawianie nowego obiektu
        /// </summary>
        public void PrepareObjectToInsert(string objectName) {
            // Any previous pending object is removed first, so only one uninserted object exists
            // at a time.
            CancelObjectToInsert();
            
            string fileName = "Objects/" + objectName + ".txt";
            // An undo point is created before the object is added, so undo removes it.
            formMain.CreateUndo();
            ActiveObjectId = editorInterface.CreateNewObject(fileName);
            if (ActiveObjectId == -1){
                System.Windows.Forms.MessageBox.Show(EditorLoc.LocStr("ErrInsertObject"), EditorLoc.LocStr("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            } else {
                // The drag is tracked from the object's spawn field, so the first mouse move
                // shifts it by the whole distance to the cursor.
                draggedFieldX = editorInterface.GetObjectXPos(ActiveObjectId);
                draggedFieldY = editorInterface.GetObjectYPos(ActiveObjectId);
            }
            formMain.Focus();
        }
        
        /// <summary>
        /// Anuluje konstruowanie obiektu
        /// </summary>
        public void CancelObjectToInsert() {
            if (ActiveObjectId != -1){
                editorInterface.CancelDispayingOfTestedShift(ActiveObjectId);
                editorInterface.RemoveObject(ActiveObjectId);
                ActiveObjectId = -1;
                formInsertObject.listBoxObjectsToInsert.SelectedIndex = -1;
                formInsertObject.Focus();
            }
        }

        /// <summary>
        /// Wstawia konstruowany obiekt na pokój
        /// </summary>
        public void InsertObjectToInsert() {
            // Clearing ActiveObjectId leaves the object in the room. CancelObjectToInsert will no
            // longer remove it.
            editorInterface.CancelDispayingOfTestedShift(ActiveObjectId);
            ActiveObjectId = -1;
            formInsertObject.listBoxObjectsToInsert.SelectedIndex = -1;
            formInsertObject.Focus();
        }
    }
}
