using System.Windows.Forms;
using Editor.Forms;

namespace Editor.EditingTools {
    /// <summary>
    /// Klasa obsługująca zmiany reprezentacji graficznej
    /// </summary>
    public class GrRepresTool : EditingTool {
        private FormGrRepres formGrRepres = null;
        private CodeGenTool codeGenTool = null;

        public GrRepresTool(CEditorInterface editorInterface, FormMain formMain, FormDynamicProperties formDynamicProperties):base(editorInterface, formMain) {
            // When no object is active, or the active one is a critter, object 0 is used. If that
            // one is dangerous, nothing is selected.
            if (ActiveObjectId == -1 || editorInterface.IsCritter(ActiveObjectId)) {
                ActiveObjectId = 0;
            }
            if (editorInterface.IsDangerous(ActiveObjectId)) {
                ActiveObjectId = -1;
            }
            formGrRepres = new FormGrRepres(this, editorInterface, formMain, formDynamicProperties);
            formGrRepres.Show();
        }

        /// <summary>
        /// Funkcja wywoływana przez aplikacje aby wyłączyć narzędzie
        /// </summary>
        public override void TerminateTool() {
            // The child tool is closed first. Its closing path sees terminating set and so does
            // not call FormCodeGenClosed on this tool.
            if (codeGenTool != null) {
                codeGenTool.TerminateTool();
            }
            base.TerminateTool();
            formGrRepres.Close();
        }
        
        /// <summary>
        /// Funkcja wywoływana przez aplikacje aby poinformować, że pokój gry został przemalowany (przy starcie trybu edycji również)
        /// </summary>
        public override void AppRedrawn() {
            if (codeGenTool != null) {
                codeGenTool.AppRedrawn();
            }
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
            if (codeGenTool != null) {
                codeGenTool.MouseMove(x, y, shiftPressed, ctrlPressed, altPressed);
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
            // While the code generator is open, all mouse input goes to it, and clicking the room
            // does not change the active object.
            if (codeGenTool != null){
                codeGenTool.MouseDown(  x,
                                        y,
                                        clickType,
                                        shiftPressed,
                                        ctrlPressed,
                                        altPressed);
            } else {

                // Pixels are converted to field coordinates before the object lookup, because
                // GetObjectAtPos works in field units.
                x = PixelToFieldX(x);
                y = PixelToFieldY(y);

                int objId = editorInterface.GetObjectAtPos(x, y);
                // Only ordinary objects can be picked. Critters, dangerous objects and stars are
                // skipped, and so is the whole pick when DmyGrRepres() is set.
                if (objId != -1 && !editorInterface.IsCritter(objId) && !editorInterface.IsDangerous(objId) && !editorInterface.DmyGrRepres() && !editorInterface.IsStar(objId)) {
                    ActiveObjectId = objId;
                    formGrRepres.UpdateContents();
                }
            }
        }

        /// <summary>
        /// Obsługa puszczenia klawisza myszy
        /// </summary>
        /// <param name="x">Pozycja X wskaźnika myszy</param>
        /// <param name="y">Pozycja Y wskaźnika myszy</param>
        /// <param name="clickType">Typ wciśniętego klawisz myszy (1 - lewy klawisz, -1 prawy klawisz, 0 brak wciśniętych klawiszy)</param>
        /// <param name="shiftPressed">Czy klawisz shift jest wciśnięty</param>
        /// <param name="ctrlPressed">Czy klawisz ctrl jest wciśnięty</param>
        /// <param name="altPressed">Czy klawisz alt jest wciśnięty</param>
        public override void MouseUp(int x, int y, int clickType, bool shiftPressed, bool ctrlPressed, bool altPressed) {
            if (codeGenTool != null){
                codeGenTool.MouseUp(    x,
                                        y,
                                        clickType,
                                        shiftPressed,
                                        ctrlPressed,
                                        altPressed);
            }
        }

        

        /// <summary>
        /// Obsługa wejścia elementu przeciąganego w obszar edytora
        /// </summary>
        /// <param name="e">Argument zdarzenia</param>
        public override void DragEnter(System.Windows.Forms.DragEventArgs e) {
            if (codeGenTool != null) {
                codeGenTool.DragEnter(e);
            }
        }
        
        /// <summary>
        /// Obsługa poruszania elementu podczas przeciągania
        /// </summary>
        /// <param name="e">Argument zdarzenia</param>
        public override void DragOver(DragEventArgs e) {
            if (codeGenTool != null) {
                codeGenTool.DragOver(e);
            }
        }

        /// <summary>
        /// Obsługa upuszczenia elementu
        /// </summary>
        /// <param name="e">Argument zdarzenia</param>
        public override void DragDrop(DragEventArgs e) {
            if (codeGenTool != null) {
                codeGenTool.DragDrop(e);
            }
        }

        /// <summary>
        /// Obsługa zamknięcia formularza
        /// </summary>
        public void FormGrRepresClosed() {
            if (!terminating) {
                formMain.SwitchToDefaultTool();
            }
        }
        
        /// <summary>
        /// Obsługa zamknięcia formularza CodeGen
        /// </summary>
        public void FormCodeGenClosed() {
            // This is reached only from CodeGenTool when it is not terminating, so codeGenTool is
            // non-null here. Setting it to null sends later input back to this tool.
            codeGenTool.TerminateTool();
            codeGenTool = null;
            formGrRepres.buttonFromCodeGenTool.Enabled = false;
        }
        
        /// <summary>
        /// Aktywuje narzędzie do parsowania i generowania kodu
        /// </summary>
        /// <param name="code">kod</param>
        public void ActivateCodeGenTool(string code) {
            // An existing instance is reused, so repeated activation keeps the same form.
            if (codeGenTool == null) {
                codeGenTool = new CodeGenTool(editorInterface, formMain, this);
            }
            // Empty code leaves any current elements as they are. Other code replaces them.
            if (code != "") {
                this.codeGenTool.ParseCode(code);
            }
        }

        /// <summary>
        /// The open code generator, or null when it is closed.
        /// </summary>
        public CodeGenTool ActiveCodeGenTool {
            get { return codeGenTool; }
        }

        /// <summary>
        /// Zwraca kod do obsłużenia w formularzu wybranego obiektu
        /// </summary>
        /// <returns>Kod</returns>
        public string GetCodeGenCode() {
            if (this.codeGenTool != null) {
                return this.codeGenTool.GenerateCode();
            }
            return "";
        }
    }
}
