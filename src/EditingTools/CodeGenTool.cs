using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Editor.EditingTools {
    /// <summary>
    /// Klasa obsługująca narzędzie do generowania kodu
    /// </summary>
    public partial class CodeGenTool : EditingTool {
	    /// <summary>
	    /// Generated code starts with this marker and ends with endSegCode; both are "--" lines,
	    /// which ParseCode skips, so they survive a generate-then-parse round trip.
	    /// </summary>
	    public const string begSegCode = "-- code generated with tool\r\n";
	    public const string endSegCode = "-- end of code generated with tool";

        /// <summary>
        /// Command names are matched by ParseCode with IndexOf(...) == 0. "AddSpriteSet" is not a
        /// prefix of the other two, so the order of the checks there does not matter.
        /// </summary>
        private const string cmdAddSpritesToOne = "AddSpritesToOne";
        private const string cmdAddSpriteSet = "AddSpriteSet";
        private const string cmdAddSpritesToList = "AddSpritesToList";

        /// <summary>
        /// Referencja do narzędzia do narysowania grafiki, używane by obsłużyć zamknięcie okna
        /// </summary>
        private GrRepresTool grRepresTool;
        /// <summary>
        /// Referencja do formularza do narzędzia do generowania kodu
        /// </summary>
        private Editor.Forms.FormCodeGen formCodeGen;

        /// <summary>
        /// Element do edycji
        /// </summary>
        private InsertedElement elemToEdit;

        /// <summary>
        /// Lista elementów
        /// </summary>
        private ArrayList elements;

        /// <summary>
        /// flaga przesówania elementu
        /// </summary>
        private bool movPlacElem;
        /// <summary>
        /// pozycja startowa przesówania elementu
        /// </summary>
        private Point lastPlDragStart;
        /// <summary>
        /// pozycja koncowa przesówania elementu
        /// </summary>
        private Point lastPlDragPos;

        /// <summary>
        /// czerwone pióro
        /// </summary>
        private Pen redPen;
        
        /// <summary>
        /// Funkcja wywoływana przez aplikacje aby wyłączyć narzędzie
        /// </summary>
        public override void TerminateTool() {
            // The base is shut down first, so FormCodeGenClosed sees terminating set and does not
            // call back into GrRepresTool while this tool is already closing.
            base.TerminateTool();
            formCodeGen.Close();
            formMain.panelRenderTarget.Invalidate();
        }
        
        /// <summary>
        /// Funkcja rysująca elementy na pokoju gry.
        /// </summary>
        public override void AppRedrawn() {
            // When drawing is turned off, neither placed elements nor the element being dragged in
            // are painted.
            if (!formCodeGen.checkBoxDrawElems.Checked) {
                return;
            }

            Graphics gr = formMain.panelRenderTarget.CreateGraphics();
            // Elements are drawn in list order, so later ones paint over earlier ones.
            // LocateElemInd searches backwards to match this stacking.
            foreach (InsertedElement element in elements) {
                gr.DrawImage(element.bitmap, element.position.X, element.position.Y, element.size.Width, element.size.Height);
                gr.DrawRectangle(redPen, element.position.X, element.position.Y, element.size.Width, element.size.Height);
            }
            // The element being dragged is drawn without a red frame. During a move it is also in
            // elements, so it gets drawn twice.
            if (elemToEdit != null) {
                gr.DrawImage(elemToEdit.bitmap, elemToEdit.position.X, elemToEdit.position.Y, elemToEdit.size.Width, elemToEdit.size.Height);
            }
            gr.Dispose();
        }
        
        /// <summary>
        /// Obsługa poruszania myszy w celu przesówania elementu na pokoju gry.
        /// </summary>
        /// <param name="x">Pozycja X wskaźnika myszy</param>
        /// <param name="y">Pozycja Y wskaźnika myszy</param>
        /// <param name="shiftPressed">Czy klawisz shift jest wciśnięty</param>
        /// <param name="ctrlPressed">Czy klawisz ctrl jest wciśnięty</param>
        /// <param name="altPressed">Czy klawisz alt jest wciśnięty</param>
        public override void MouseMove(int x, int y, bool shiftPressed, bool ctrlPressed, bool altPressed) {
            if (movPlacElem) {
                // The offset is taken from the press point and added to the position saved at
                // press time, so rounding from grid snapping does not build up over many moves.
                Point delta = new Point(x - lastPlDragStart.X, y - lastPlDragStart.Y);
                elemToEdit.position.X = lastPlDragPos.X + delta.X;
                elemToEdit.position.Y = lastPlDragPos.Y + delta.Y;
                if (formCodeGen.checkBoxSnapToGrid.Checked) {
                    // Integer division rounds toward zero. With a room step of 32, X = 75 becomes
                    // 64. Negative positions move toward zero rather than down.
                    elemToEdit.position.X = elemToEdit.position.X / editorInterface.GetRoomDX() * editorInterface.GetRoomDX();
                    elemToEdit.position.Y = elemToEdit.position.Y / editorInterface.GetRoomDY() * editorInterface.GetRoomDY();
                }
                // The list is rebuilt so the percent coordinates shown for the selected row follow
                // the drag.
                UpdateListBoxElements(formCodeGen.listBoxElements.SelectedIndex);
                formMain.panelRenderTarget.Invalidate();
            }
        }
        
        /// <summary>
        /// Obsługa wciśnięcia klawisza myszy w celu rozpoczęcia przesówania elementu na pokoju gry.
        /// </summary>
        /// <param name="x">Pozycja X wskaźnika myszy</param>
        /// <param name="y">Pozycja Y wskaźnika myszy</param>
        /// <param name="clickType">Typ wciśniętego klawisz myszy (1 - lewy klawisz, -1 prawy klawisz, 0 brak wciśniętych klawiszy)</param>
        /// <param name="shiftPressed">Czy klawisz shift jest wciśnięty</param>
        /// <param name="ctrlPressed">Czy klawisz ctrl jest wciśnięty</param>
        /// <param name="altPressed">Czy klawisz alt jest wciśnięty</param>
        public override void MouseDown(int x, int y, int clickType, bool shiftPressed, bool ctrlPressed, bool altPressed) {
            Point mousePos = new Point(x, y);

            switch (clickType) {
                case (int)MouseClickType.Single: {
                        // The list selection follows the click even when no element is hit (index
                        // -1 clears it).
                        int ind = LocateElemInd(mousePos);
                        UpdateListBoxElements(ind);
                        // Shift+click on an element skips moving it and starts a file drag from
                        // the file list instead.
                        if (ind != -1 && !shiftPressed) {
                            elemToEdit = (InsertedElement)elements[ind];
                            lastPlDragStart = mousePos;
                            lastPlDragPos = elemToEdit.position;
                            movPlacElem = true;
                            return;
                        } else {
                            // The path is relative to the working directory. labelPath uses '/' as
                            // the separator, so it is converted to the platform separator.
                            string fileName = "Graphics" + formCodeGen.labelPath.Text.Replace('/', Path.DirectorySeparatorChar) + formCodeGen.listBoxFiles.SelectedItem;
                            if (formCodeGen.listBoxFiles.SelectedIndex != -1 && File.Exists(fileName)) {
                                // The "FF2DD;" prefix marks the drag payload as a file from this
                                // tool. DragEnter, DragOver and DragDrop ignore text without it.
                                formCodeGen.listBoxFiles.DoDragDrop("FF2DD;" + fileName, DragDropEffects.Copy);
                            }
                            return;
                        }
                    }
                // Right click removes the topmost element under the cursor. A miss passes -1,
                // which RemoveElement treats as removing nothing.
                case -1: {
                        RemoveElement(LocateElemInd(mousePos));
                        return;
                        }
            }
        }
        
        /// <summary>
        /// Obsługa puszczenia klawisza myszy w celu zatrzymania przesówania elementu na pokoju gry.
        /// </summary>
        /// <param name="x">Pozycja X wskaźnika myszy</param>
        /// <param name="y">Pozycja Y wskaźnika myszy</param>
        /// <param name="clickType">Typ wciśniętego klawisz myszy (1 - lewy klawisz, -1 prawy klawisz, 0 brak wciśniętych klawiszy)</param>
        /// <param name="shiftPressed">Czy klawisz shift jest wciśnięty</param>
        /// <param name="ctrlPressed">Czy klawisz ctrl jest wciśnięty</param>
        /// <param name="altPressed">Czy klawisz alt jest wciśnięty</param>
        public override void MouseUp(int x, int y, int clickType, bool shiftPressed, bool ctrlPressed, bool altPressed) {
            switch (clickType) {
                case (int)MouseClickType.Single: {
                        // Only a drag started in MouseDown ends here; a release without one is
                        // ignored.
                        if (movPlacElem) {
                            movPlacElem = false;
                            elemToEdit = null;
                            formMain.panelRenderTarget.Invalidate();
                        }
                        break;
                    }
            }
        }
        
        /// <summary>
        /// Obsługa wejścia elementu przeciąganego w obszar edytora
        /// </summary>
        /// <param name="e">Argument zdarzenia</param>
        public override void DragEnter(DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.Text, true) && (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy) {
                // Any text drop with the tool prefix creates a new pending element. It stays in
                // elemToEdit until DragDrop adds it to elements.
                if (e.Data.GetData(DataFormats.Text, true).ToString().StartsWith("FF2DD;")) {
                    e.Effect = DragDropEffects.Copy;
                    elemToEdit = new InsertedElement();
                    // The stored file name always uses '/' so the generated code is the same on
                    // every platform.
                    elemToEdit.fileName = e.Data.GetData(DataFormats.Text, true).ToString().Replace("FF2DD;", "").Replace('\\', '/');
                    Point here = formMain.panelRenderTarget.PointToClient(new Point(e.X, e.Y));
                    elemToEdit.position.X = here.X;
                    elemToEdit.position.Y = here.Y;
                    elemToEdit.bitmap = new Bitmap(elemToEdit.fileName.Replace('/', Path.DirectorySeparatorChar));
                    int dx, dy;
                    GetDXY(elemToEdit.fileName, out dx, out dy);
                    // The bitmap pixel size is divided by the graphic's own grid step and
                    // multiplied by the room step. With a 64 px wide image, dx = 32 and a room
                    // step of 48, the width is 96.
                    elemToEdit.size.Width = (int)(((float)elemToEdit.bitmap.Size.Width / (float)dx) * (float)editorInterface.GetRoomDX());
                    elemToEdit.size.Height = (int)(((float)elemToEdit.bitmap.Size.Height / (float)dy) * (float)editorInterface.GetRoomDY());
                    formMain.panelRenderTarget.Invalidate();
                }
            }
        }
        
        /// <summary>
        /// Obsługa poruszania elementu podczas przeciągania
        /// </summary>
        /// <param name="e">Argument zdarzenia</param>
        public override void DragOver(DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.Text, true) && (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy) {
                if (e.Data.GetData(DataFormats.Text, true).ToString().StartsWith("FF2DD;")) {
                    Point here = formMain.panelRenderTarget.PointToClient(new Point(e.X, e.Y));
                    // The element is only updated and redrawn when the cursor position has
                    // changed, which avoids redundant invalidations while hovering.
                    if (elemToEdit.position.X != here.X || elemToEdit.position.Y != here.Y) {
                        if (formCodeGen.checkBoxSnapToGrid.Checked) {
                            elemToEdit.position.X = here.X / editorInterface.GetRoomDX() * editorInterface.GetRoomDX();
                            elemToEdit.position.Y = here.Y / editorInterface.GetRoomDY() * editorInterface.GetRoomDY();
                        } else {
                            elemToEdit.position.X = here.X;
                            elemToEdit.position.Y = here.Y;
                        }
                        formMain.panelRenderTarget.Invalidate();
                    }
                }
            }
        }
        
        /// <summary>
        /// Obsługa upuszczenia elementu
        /// </summary>
        /// <param name="e">Argument zdarzenia</param>
        public override void DragDrop(DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.Text, true) && (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy) {
                if (e.Data.GetData(DataFormats.Text, true).ToString().StartsWith("FF2DD;")) {
                    // DragEnter sets elemToEdit for a payload with the same prefix, so it is
                    // assumed to be non-null here.
                    elements.Add(elemToEdit);
                    elemToEdit = null;
                    // The new element goes at the end of the list, so it is drawn on top and
                    // selected.
                    UpdateListBoxElements(elements.Count - 1);
                    formMain.panelRenderTarget.Invalidate();
                    formCodeGen.listBoxElements.Focus();
                }
            }
        }
        
        /// <summary>
        /// Obsługa zamknięcia formularza
        /// </summary>
        public void FormCodeGenClosed() {
            // The form can close either by itself or from TerminateTool. Only the first case tells
            // the owning tool to drop this instance.
            if (!terminating) {
                grRepresTool.FormCodeGenClosed();
            }
        }
        
        /// <summary>
        /// Aktualizacja informacji w liście elementów.
        /// </summary>
        /// <param name="selectInd">Wybrany element w liście, jeżeli -1 to zadnego</param>
        private void UpdateListBoxElements(int selectInd) {
            formCodeGen.listBoxElements.Items.Clear();
            int x, y;
            foreach (InsertedElement element in elements) {
                x = 0;
                y = 0;
                GetElemPos(element, ref x, ref y);
                
                formCodeGen.listBoxElements.Items.Add(element.fileName + ", [" + x + ", " + y + "]");
            }
            // For -1 the form's selection handler is called directly, so the form refreshes even
            // when the index was already -1.
            if (selectInd == -1) {
                formCodeGen.listBoxElements.SelectedIndex = -1;
                formCodeGen.listBoxElements_SelectedIndexChanged(this, new EventArgs());
                return;
            }
            // selectInd must be inside the rebuilt list. Any other value except -1 throws.
            formCodeGen.listBoxElements.SelectedItem = formCodeGen.listBoxElements.Items[selectInd];
        }
        
        /// <summary>
        /// Przesuwa element o indeksie elemInd w górę
        /// </summary>
        /// <param name="elemInd">indeks elementu</param>
        public void MoveElementUp(int elemInd) {
            // Index 0 is already at the top, so nothing happens. The upper bound is not checked
            // here.
            if (elemInd >= 1) {
                InsertedElement element = (InsertedElement)elements[elemInd];
                elements.RemoveAt(elemInd);
                elements.Insert(elemInd - 1, element);
                UpdateListBoxElements(elemInd - 1);
                formMain.panelRenderTarget.Invalidate();
            }
        }
        
        /// <summary>
        /// Przesuwa element o indeksie elemInd w dół
        /// </summary>
        /// <param name="elemInd">indeks elementu</param>
        public void MoveElementDown(int elemInd) {
            // The last element cannot move further down. Negative indexes are rejected.
            if (elemInd <= elements.Count - 2 && elemInd >= 0) {
                InsertedElement element = (InsertedElement)elements[elemInd];
                elements.RemoveAt(elemInd);
                elements.Insert(elemInd + 1, element);
                UpdateListBoxElements(elemInd + 1);
                formMain.panelRenderTarget.Invalidate();
            }
        }
        
        /// <summary>
        /// Usunięcie elementu z listy
        /// </summary>
        /// <param name="elemInd">indeks elementu</param>
        public void RemoveElement(int elemInd) {
            if (elemInd >= 0 && elemInd <= elements.Count - 1) {
                // An element that is being moved keeps its bitmap: it is drawn until the release.
                if (elements[elemInd] != elemToEdit) ((InsertedElement)elements[elemInd]).bitmap.Dispose();
                elements.RemoveAt(elemInd);
            }
            // The row at the same index is selected after removal. If the removed row was the last
            // one, the new last row is selected. Removing the only element gives -1, which clears
            // the selection.
            if (elemInd <= elements.Count - 1) {
                UpdateListBoxElements(elemInd);
            } else {
                UpdateListBoxElements(elemInd - 1);
            }
            formMain.panelRenderTarget.Invalidate();
        }

        /// <summary>
        /// Pozycja elementu gry
        /// </summary>
        /// <param name="elemInd">indeks elementu</param>
        /// <param name="posX">pozycja X, wychodzi w procentach</param>
        /// <param name="posY">pozycja Y, wychodzi w procentach</param>
        public void GetElemPos(int elemInd, ref int posX, ref int posY) {
            if (elemInd >= 0 && elemInd <= elements.Count - 1) {
                InsertedElement element = (InsertedElement)elements[elemInd];
                GetElemPos(element, ref posX, ref posY);
            }
        }
        /// <summary>
        /// Pozycja elementu gry
        /// </summary>
        /// <param name="element">element</param>
        /// <param name="posX">pozycja X, wychodzi w procentach</param>
        /// <param name="posY">pozycja Y, wychodzi w procentach</param>
        private void GetElemPos(InsertedElement element, ref int posX, ref int posY) {
            // Math.Round uses banker's rounding by default, so exact halves go to the even value.
            posX = (int)Math.Round((float)element.position.X / (float)editorInterface.GetRoomDX() * 100);
            posY = (int)Math.Round((float)element.position.Y / (float)editorInterface.GetRoomDY() * 100);
        }
        /// <summary>
        /// Rozmiar elementu gry
        /// </summary>
        /// <param name="elemInd">indeks elementu</param>
        /// <param name="sizeX">rozmiar X, wychodzi w procentach</param>
        /// <param name="sizeY">rozmiar Y, wychodzi w procentach</param>
        public void GetElemSize(int elemInd, ref int sizeX, ref int sizeY) {
            if (elemInd >= 0 && elemInd <= elements.Count - 1) {
                InsertedElement element = (InsertedElement)elements[elemInd];
                GetElemSize(element, ref sizeX, ref sizeY);
            }
        }
        /// <summary>
        /// Rozmiar elementu gry
        /// </summary>
        /// <param name="element">element</param>
        /// <param name="sizeX">rozmiar X, wychodzi w procentach</param>
        /// <param name="sizeY">rozmiar Y, wychodzi w procentach</param>
        private void GetElemSize(InsertedElement element, ref int sizeX, ref int sizeY) {
            sizeX = (int)Math.Round((float)element.size.Width / (float)editorInterface.GetRoomDX() * 100);
            sizeY = (int)Math.Round((float)element.size.Height / (float)editorInterface.GetRoomDY() * 100);
        }
        /// <summary>
        /// Zmienia rozmiary elementu elementu
        /// </summary>
        /// <param name="elemInd">indeks elementu</param>
        /// <param name="sizeX">rozmiar X, wychodzi w procentach</param>
        /// <param name="sizeY">rozmiar Y, wychodzi w procentach</param>
        public void ChangeElemSize(int elemInd, int sizeX, int sizeY) {
            if (elemInd >= 0 && elemInd <= elements.Count - 1) {
                InsertedElement element = (InsertedElement)elements[elemInd];
                // This is the inverse of GetElemSize. Sizes go through the percent scale, so they
                // are quantised to 1% of the grid step.
                element.size.Width = (int)Math.Round(sizeX / 100f * editorInterface.GetRoomDX());
                element.size.Height = (int)Math.Round(sizeY / 100f * editorInterface.GetRoomDY());
            }
            UpdateListBoxElements(elemInd);
            formMain.panelRenderTarget.Invalidate();
        }
        /// <summary>
        /// Zwraca informację czy element tworzący jest setem grafik aniemacji.
        /// Wymuszane jest by wszystkie elementy o nazwie w formacie "nazwa/0000.png" odwoływały się do grafik z "nazwa" i uznawane są za sety
        /// </summary>
        /// <param name="elemInd">indeks elementu</param>
        /// <returns>Czy element jest setem</returns>
        public bool IsSSet(int elemInd) {
            if (elemInd >= 0 && elemInd <= elements.Count - 1) {
                InsertedElement element = (InsertedElement)elements[elemInd];
                return element.isSSet;
            }
            return false;
        }
        /// <summary>
        /// Ustawienie informacji czy element jest setem grafik aniemacji.
        /// Wymuszane jest by wszystkie elementy o nazwie w formacie "nazwa/0000.png" odwoływały się do grafik z "nazwa" i uznawane są za sety
        /// </summary>
        /// <param name="elemInd">indeks elementu</param>
        /// <param name="isSSet">Czy element jest setem</param>
        public void SetSSet(int elemInd, bool isSSet) {
            if (elemInd >= 0 && elemInd <= elements.Count - 1) {
                InsertedElement element = (InsertedElement)elements[elemInd];
                element.isSSet = isSSet;
            }
        }
        /// <summary>
        /// Zwraca informację czy element używa list
        /// </summary>
        /// <param name="elemInd">indeks elementu</param>
        /// <returns>Czy element używa list</returns>
        public bool IsUsingList(int elemInd) {
            if (elemInd >= 0 && elemInd <= elements.Count - 1) {
                InsertedElement element = (InsertedElement)elements[elemInd];
                return element.usingList;
            }
            // An index outside the list reports true, unlike IsSSet, which reports false.
            return true;
        }
        /// <summary>
        /// Ustawienie informacji czy element używa list
        /// </summary>
        /// <param name="elemInd">indeks elementu</param>
        /// <param name="usingList">czy element używa list</param>
        public void SetUsingList(int elemInd, bool usingList) {
            if (elemInd >= 0 && elemInd <= elements.Count - 1) {
                InsertedElement element = (InsertedElement)elements[elemInd];
                element.usingList = usingList;
            }
        }
        
        /// <summary>
        /// Generowanie kodu na podstwie elementów
        /// </summary>
        /// <returns>Wygenerowany kod</returns>
        public string GenerateCode() {
            // List elements are collected here and written after all other commands, in a single
            // AddSpritesToList. Their position among the other elements is therefore lost on
            // regeneration.
            ArrayList listElements = new ArrayList();
            string commands = begSegCode;
            bool openedCommand = false;
            for (int i = 0; i < elements.Count; i++) {
                InsertedElement element = elements[i] as InsertedElement;
                if (!element.usingList) {
                    int xPos = 0;
                    int yPos = 0;
                    int xSize = 0;
                    int ySize = 0;
                    GetElemPos(i, ref xPos, ref yPos);
                    GetElemSize(i, ref xSize, ref ySize);
                    // Consecutive plain sprites share one AddSpritesToOne call. A set in between
                    // closes the call, so the element order is kept across commands.
                    if (!element.isSSet) {
                        if (!openedCommand) {
                            commands += cmdAddSpritesToOne + "({";
                            openedCommand = true;
                        }
                        // Each entry ends with ", ". CloseCmd removes the last two characters
                        // before closing the call.
                        commands += String.Format("{{\"{0}\", {1}, {2}, {3}, {4}}}, ", element.fileName, xPos, yPos, xSize, ySize);
                    } else {
                        if (openedCommand) {
                            CloseCmd(ref commands, ref openedCommand);
                        }
                        // Sets are written with their folder only. The fileName must contain '/';
                        // otherwise LastIndexOf returns -1 and Substring throws.
                        commands += String.Format(cmdAddSpriteSet + "(\"{0}\", {1}, {2}, {3}, {4})\r\n", element.fileName.Substring(0, element.fileName.LastIndexOf('/')), xPos, yPos, xSize, ySize);
                    }
                } else {
                    listElements.Add(element);
                }
            }
            if (openedCommand) {
                CloseCmd(ref commands, ref openedCommand);
            }
            if (listElements.Count != 0) {
                commands += cmdAddSpritesToList + "({";
                for (int i = 0; i < listElements.Count; i++) {
                    InsertedElement element = listElements[i] as InsertedElement;
                    int xPos = 0;
                    int yPos = 0;
                    int xSize = 0;
                    int ySize = 0;
                    GetElemPos(element, ref xPos, ref yPos);
                    GetElemSize(element, ref xSize, ref ySize);
                    commands += String.Format("{{\"{0}\", {1}, {2}, {3}, {4}}}, ", element.fileName, xPos, yPos, xSize, ySize);
                }
                commands = commands.Remove(commands.Length - 2, 2);
                commands += "})\r\n";
            }
            commands += endSegCode;
            // An empty element list produces an empty string rather than a pair of bare markers,
            // so callers can test for "".
            if (elements.Count != 0) {
                return commands;
            }
            return "";
        }
        
        /// <summary>
        /// Robie elementy na podstawie kodu
        /// </summary>
        /// <param name="code">Kod do parsowania</param>
        public void ParseCode(string code) {
            // Parsing replaces all current elements. It does not merge with them.
            foreach (InsertedElement element in elements) element.bitmap.Dispose();
            elements.Clear();
            string[] commands = code.Replace("\r", "").Split('\n');
            foreach (string comline in commands) {
                string command = comline.Trim();
                // Lines starting with "--" are comments, including the segment markers. Lines with
                // unknown commands are silently skipped.
                if (command.IndexOf("--") != 0) {
                    if (command.IndexOf(cmdAddSpritesToOne) == 0) {
                        // All spaces are removed, so file names containing spaces will not
                        // round-trip.
                        ParseMultiDefLine(command.Replace(cmdAddSpritesToOne + "({", "").Replace("})", "").Replace(" ", ""), false, false);
                    } else if (command.IndexOf(cmdAddSpriteSet) == 0) {
                        // The single call is rewritten as a brace block, so the same parser
                        // handles it, with isSSet forced to true.
                        ParseMultiDefLine(command.Replace(cmdAddSpriteSet + "(", "{").Replace(")", "}").Replace(" ", ""), true, false);
                    } else if (command.IndexOf(cmdAddSpritesToList) == 0) {
                        ParseMultiDefLine(command.Replace(cmdAddSpritesToList + "({", "").Replace("})", "").Replace(" ", ""), false, true);
                    }
                }
            }
            UpdateListBoxElements(-1);
            formMain.panelRenderTarget.Invalidate();
        }
        
        /// <summary>
        /// Usuwa rysowanie elementów
        /// </summary>
        public void DisableDummyRendering() {
            formCodeGen.checkBoxDrawElems.Checked = false;
        }

        /// <summary>
        /// Obsługa wywołań ropoznania linii definiującej elementy
        /// Linia w postaci {...}[,{...}]
        /// </summary>
        /// <param name="line">Linia do parsowania</param>
        /// <param name="isSSet">Czy wymuszono ustawienie jako set. flaga przekaywana do AddElemFromStrings</param>
        /// <param name="usingList">Czy używane jak lista tak czy nei. flaga przekaywana do AddElemFromStrings</param>
        private void ParseMultiDefLine(string line, bool isSSet, bool usingList) {
            string block = "";
            for (int i = 0; i < line.Length; i++) {
                // A block ends at each '}'. Characters after the last '}' are dropped. The leading
                // ",{" or "{" of the next block is removed before splitting on commas.
                if (line[i] != '}') {
                    block += line[i];
                    continue;
                }
                block = block.Replace(",{", "").Replace("{", "");
                // File names must not contain ',', '{' or '}', or the fields will shift.
                string[] symbols = block.Split(',');
                AddElemFromStrings(ref symbols, isSSet, usingList);
                block = "";
            }
        }

        /// <summary>
        /// Dodaje element do elemnets
        /// Tablica w postaci "\"path/file.png\"", x, y, dx, dy
        /// </summary>
        /// <param name="strings">Tabela stringów do dodania</param>
        /// <param name="isSSet">Czy element jest setem</param>
        /// <param name="usingList">Czy element używa liści</param>
        private void AddElemFromStrings(ref string[] strings, bool isSSet, bool usingList) {
            InsertedElement elem = new InsertedElement();
            elem.fileName = strings[0].Replace("\"", "");
            if (isSSet) {
                elem.fileName += "/0000.png";
            }
            // Convert.ToInt32 throws on non-numeric fields, and a block with fewer than five
            // fields throws, so ParseCode stops midway. Elements parsed before that point are
            // kept.
            elem.position.X = (int)Math.Round(Convert.ToInt32(strings[1]) / 100f * editorInterface.GetRoomDX());
            elem.position.Y = (int)Math.Round(Convert.ToInt32(strings[2]) / 100f * editorInterface.GetRoomDY());
            elem.size.Width = (int)Math.Round(Convert.ToInt32(strings[3]) / 100f * editorInterface.GetRoomDX());
            elem.size.Height = (int)Math.Round(Convert.ToInt32(strings[4]) / 100f * editorInterface.GetRoomDY());
            elem.isSSet = isSSet;
            elem.usingList = usingList;
            // An entry whose image file is missing is dropped without any message, so it
            // disappears on the next generate.
            if (!File.Exists(elem.fileName.Replace('/', Path.DirectorySeparatorChar))) {
                return;
            }
            elem.bitmap = new Bitmap(elem.fileName.Replace('/', Path.DirectorySeparatorChar));
            elements.Add(elem);
        }

        /// <summary>
        /// Zamyka komendę typu wiele elementów
        /// </summary>
        /// <param name="commands">Tablica poleceń</param>
        /// <param name="openedCommand">Flaga otwartej komendy</param>
        private void CloseCmd(ref string commands, ref bool openedCommand) {
            // This expects the command to end with the ", " written after the last entry.
            commands = commands.Remove(commands.Length - 2, 2);
            commands = commands + "})\r\n";
            openedCommand = false;
        }

        /// <summary>
        /// Lokalizacja elementu na podstawie wskaźnika myszy
        /// </summary>
        /// <param name="pos">Pozycja wskaźnika myszy</param>
        /// <returns>indeks elementu</returns>
        private int LocateElemInd(Point pos) {
            // The search goes from the end, so the topmost drawn element wins. The edges are
            // exclusive, so a click exactly on the border misses.
            for (int i = elements.Count - 1; i >= 0; i--) {
                InsertedElement element = (InsertedElement)elements[i];
                if (pos.X > element.position.X && pos.Y > element.position.Y && pos.X < element.position.X + element.size.Width && pos.Y < element.position.Y + element.size.Height) {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Lokalizacja elementu na podstawie wskaźnika myszy
        /// </summary>
        /// <param name="pos">Pozycja wskaźnika myszy</param>
        /// <returns>Szukany element</returns>
        private InsertedElement LocateElem(Point pos) {
            int ind = LocateElemInd(pos);
            if (ind != -1) {
                return (InsertedElement)elements[ind];
            }
            return null;
        }
    }
}
