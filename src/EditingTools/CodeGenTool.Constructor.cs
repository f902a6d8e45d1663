using System.Collections;
using System.Drawing;

namespace Editor.EditingTools {
    public partial class CodeGenTool {
        /// <summary>
        /// Creates the tool with an empty element list and opens its window.
        /// </summary>
        public CodeGenTool(CEditorInterface editorInterface, Editor.Forms.FormMain formMain, GrRepresTool grRepresTool) : base(editorInterface, formMain) {
            this.grRepresTool = grRepresTool;
            elements = new ArrayList();
            redPen = new Pen(Color.Red);
            formCodeGen = new Editor.Forms.FormCodeGen(this, formMain);
            formCodeGen.Show();
        }
    }
}
