// Stand-in for the game engine's editor interface.
//
// The real interface is the game engine itself (rooms, physics, rendering, scripts). This plain
// stand-in only keeps the room in memory, answers every query from what the editor told it, saves
// and loads that state in a text format of its own and paints the room with flat cells. Text files
// are tab-separated lines "key<TAB>value...", strings escaped (\\, \t, \n, \r); see WriteRoom/ParseRoom.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

/// <summary>
/// Keeps one room in memory as lists of objects, areas and background-rectangle strings, and
/// answers the editor's queries and edits from that model. WriteRoom and ParseRoom turn the room
/// into text and back, and that text serves files, undo and redo snapshots, and the copy that
/// CloseGameMode and RestartGameMode put back. Representation trees are written depth-first with a
/// depth number, so ParseObjLine hangs each element under the last one a level above. RedrawApp
/// paints fields, beams, outlines and areas into a bitmap for the window given to CreateApp.
/// Game-mode input, script reloading and representation refreshes have empty bodies.
/// </summary>
public class CEditorInterface
{
	class Elem
	{
		public int Type, Layer, From, To, Step; // Type: 1 container, 2 sprite, 3 sprite set
		public bool Additive;
		public string File = "", Ident = "", Cmds = "";
		public List<Elem> Children = new List<Elem>();
	}

	class Beam
	{
		public int Kind, X, Y;
		public string Dir;
	}

	class Obj
	{
		public string Type = "rot_item", Weight = "ow_normal", Name = "", Material = "ma_default",
			CustomMaterial = "", Subtitle = "255|255|255|255|",
			CritterType = "", CritterClass = "", LookDir = "", StickDir = "";
		public bool Dangerous, Goal, PosLocked, ShapeLocked, Star, Shared;
		public uint Seed;
		public List<Point> Fields = new List<Point>();
		public List<Beam> Beams = new List<Beam>();
		public Elem Root;
	}

	class Area
	{
		public string Name = "";
		public int R, G, B, A;
		public bool Closed, Border = true, Fill;
		public List<Point> Pts = new List<Point>();
	}

	class Room
	{
		public int XSize, YSize, DX = 30, DY = 30, MaxMoves, Time;
		public string Script = "", Dlg = "", Music = "", ImgBehind = "", Video = "", Goal = "rgt_standard";
		public bool AutoNext, VR;
		public List<Obj> Objects = new List<Obj>();
		public List<Area> Areas = new List<Area>();
		public List<string> BgRects = new List<string>();
	}

	// The engine's direction numbers: left, right, up, down (PixelOnFieldToDir's results read in this order).
	static readonly string[] DirNames = { "dir_left", "dir_right", "dir_up", "dir_down" };
	static readonly Point[] DirSteps = { new Point(-1, 0), new Point(1, 0), new Point(0, -1), new Point(0, 1) };
	static readonly string[] Weights = { "ow_floating", "ow_neutral", "ow_normal", "ow_heavy", "ow_none", "ow_static", "ow_swim" };
	static readonly string[] ElemTypes = { "", "container", "sprite", "spriteset" };
	const int Near = 5; // pixels: how close a click must be to an area point or edge

	Room room = new Room();
	// The dummy representation switch is a display mode of the engine, not room data.
	bool dummy;
	string roomName = "";
	int selected = -1, selBeamObj = -1, selBeam = -1, shiftObj = -1, shiftDx, shiftDy;
	int renderX, renderY;
	Control target;
	Timer renderTimer;
	string gameCopy;
	bool paused;
	List<string> undo = new List<string>(), redo = new List<string>();
	List<KeyValuePair<string, Elem>> grDb = new List<KeyValuePair<string, Elem>>();

	// Invalid ids reach a throwaway object / area, so the editor's calls never fail.
	Obj O(int id) => id >= 0 && id < room.Objects.Count ? room.Objects[id] : new Obj();
	Area A(int i) => i >= 0 && i < room.Areas.Count ? room.Areas[i] : new Area();
	Beam Bm(int id, int beam) { Obj o = O(id); return beam >= 0 && beam < o.Beams.Count ? o.Beams[beam] : new Beam { Dir = "" }; }
	static string Norm(string path) => (path ?? "").Replace('\\', '/');

	// ---- Application, drawing, game mode ----

	// Like the engine's renderer, the target is repainted continuously, so every change shows.
	public void CreateApp(ulong windowHandle)
	{
		target = Control.FromHandle((IntPtr)(long)windowHandle);
		renderTimer = new Timer { Interval = 100 };
		renderTimer.Tick += (s, e) => target?.Invalidate();
		renderTimer.Start();
	}
	public void CloseApp() { target = null; renderTimer?.Dispose(); }
	public void SetRenderingSize(int dx, int dy) { renderX = dx; renderY = dy; }
	public int GetRenderingSizeX() => renderX;
	public int GetRenderingSizeY() => renderY;

	public void RedrawApp()
	{
		if (target == null || target.IsDisposed || target.ClientSize.Width <= 0 || target.ClientSize.Height <= 0)
			return;
		int dx = room.DX, dy = room.DY;
		using (Bitmap bmp = new Bitmap(target.ClientSize.Width, target.ClientSize.Height))
		using (Graphics g = Graphics.FromImage(bmp))
		{
			g.Clear(Color.FromArgb(20, 40, 70));
			using (Pen grid = new Pen(Color.FromArgb(35, 60, 95)))
			{
				for (int x = 0; x <= room.XSize; x++) g.DrawLine(grid, x * dx, 0, x * dx, room.YSize * dy);
				for (int y = 0; y <= room.YSize; y++) g.DrawLine(grid, 0, y * dy, room.XSize * dx, y * dy);
			}
			using (Brush wall = new SolidBrush(Color.FromArgb(120, 105, 90)), item = new SolidBrush(Color.FromArgb(210, 150, 60)),
				critter = new SolidBrush(Color.FromArgb(70, 180, 100)))
				foreach (Obj o in room.Objects)
					foreach (Point f in o.Fields)
						g.FillRectangle(o.Type == "rot_wall" ? wall : o.Type == "rot_critter" ? critter : item, f.X * dx, f.Y * dy, dx, dy);
			for (int id = 0; id < room.Objects.Count; id++)
				for (int b = 0; b < room.Objects[id].Beams.Count; b++)
				{
					Beam bm = room.Objects[id].Beams[b];
					Point s = DirSteps[Math.Max(0, Array.IndexOf(DirNames, bm.Dir))];
					float len = GetBeamActLength(id, b) + 0.5f, cx = (bm.X + 0.5f) * dx, cy = (bm.Y + 0.5f) * dy;
					bool sel = id == selBeamObj && b == selBeam;
					using (Pen p = new Pen(sel ? Color.White : Color.Cyan, sel ? 3 : 1))
						g.DrawLine(p, cx, cy, cx + s.X * len * dx, cy + s.Y * len * dy);
				}
			if (selected >= 0 && selected < room.Objects.Count)
				using (Pen p = new Pen(Color.Yellow, 2))
					DrawOutline(g, p, room.Objects[selected], 0, 0);
			if (shiftObj >= 0 && shiftObj < room.Objects.Count)
				using (Pen p = new Pen(Color.Red, 2))
					DrawOutline(g, p, room.Objects[shiftObj], shiftDx, shiftDy);
			foreach (Area a in room.Areas)
			{
				Point[] pts = a.Pts.ToArray();
				if (a.Fill && a.Closed && pts.Length >= 3)
					using (Brush br = new SolidBrush(Color.FromArgb(a.A / 3, a.R, a.G, a.B)))
						g.FillPolygon(br, pts);
				if (!a.Border)
					continue;
				using (Pen p = new Pen(Color.FromArgb(255, a.R, a.G, a.B), 2))
				{
					if (pts.Length >= 2)
					{
						if (a.Closed) g.DrawPolygon(p, pts);
						else g.DrawLines(p, pts);
					}
					foreach (Point pt in pts)
						g.DrawRectangle(p, pt.X - 2, pt.Y - 2, 4, 4);
				}
			}
			using (Graphics tg = target.CreateGraphics())
				tg.DrawImage(bmp, 0, 0);
		}
	}

	// Draws the edges of the object's fields that do not border another field of the object.
	void DrawOutline(Graphics g, Pen p, Obj o, int sx, int sy)
	{
		int dx = room.DX, dy = room.DY;
		foreach (Point f in o.Fields)
		{
			int x = (f.X + sx) * dx, y = (f.Y + sy) * dy;
			if (!o.Fields.Contains(new Point(f.X, f.Y - 1))) g.DrawLine(p, x, y, x + dx, y);
			if (!o.Fields.Contains(new Point(f.X, f.Y + 1))) g.DrawLine(p, x, y + dy - 1, x + dx, y + dy - 1);
			if (!o.Fields.Contains(new Point(f.X - 1, f.Y))) g.DrawLine(p, x, y, x, y + dy);
			if (!o.Fields.Contains(new Point(f.X + 1, f.Y))) g.DrawLine(p, x + dx - 1, y, x + dx - 1, y + dy);
		}
	}

	public void InitGameMode() { gameCopy = WriteRoom(room); paused = false; }

	public void CloseGameMode()
	{
		if (gameCopy != null)
			SetRoom(ParseRoom(gameCopy));
		gameCopy = null;
	}

	public void RestartGameMode()
	{
		if (gameCopy != null)
			SetRoom(ParseRoom(gameCopy));
		paused = false;
	}

	public void PausedGameMode(bool paused) { this.paused = paused; }

	public void PerformAppMainLoopPass()
	{
		if (gameCopy != null && !paused)
			room.Time++;
	}

	public int GetGameTime() => room.Time;
	public void SetGameTime(int time) { room.Time = time; }

	// Game-mode input belongs to the game logic, which the stand-in does not have.
	public void MouseMove(int x, int y, bool shift, bool ctrl, bool alt) { }
	public void MouseDown(int x, int y, int clickType, bool shift, bool ctrl, bool alt) { }
	public void MouseUp(int x, int y, int clickType, bool shift, bool ctrl, bool alt) { }
	public void MouseWheel(int delta, bool shift, bool ctrl, bool alt) { }
	public void KeyDown(uint keyCode, bool shift, bool ctrl, bool alt) { }
	public void KeyUp(uint keyCode, bool shift, bool ctrl, bool alt) { }
	public void KeyChar(char c) { }
	public void ReloadScriptsDlgs() { }

	// ---- Room ----

	public void CreateRoom(int xSize, int ySize, int dx, int dy)
	{
		Room r = new Room { XSize = xSize, YSize = ySize, DX = dx, DY = dy };
		Obj wall = new Obj { Type = "rot_wall", Weight = "ow_none" };
		for (int y = 0; y < ySize; y++)
			for (int x = 0; x < xSize; x++)
				if (x == 0 || y == 0 || x == xSize - 1 || y == ySize - 1)
					wall.Fields.Add(new Point(x, y));
		r.Objects.Add(wall);
		NewRoom(r, "");
	}

	void NewRoom(Room r, string name)
	{
		room = r;
		roomName = name;
		selected = selBeamObj = selBeam = shiftObj = -1;
		undo.Clear();
		redo.Clear();
	}

	// Replaces the room's content (undo, game mode) and keeps the selection where it still exists.
	void SetRoom(Room r)
	{
		if (r == null)
			return;
		room = r;
		if (selected >= room.Objects.Count) selected = -1;
		selBeamObj = selBeam = shiftObj = -1;
	}

	public bool LoadRoom(string fileName)
	{
		string name = Norm(fileName);
		Room r;
		try { r = ParseRoom(File.ReadAllText(name)); }
		catch (Exception) { return false; }
		if (r == null)
			return false;
		NewRoom(r, name);
		return true;
	}

	public bool SaveRoom(string fileName)
	{
		if (!ExportRoom(fileName, 0))
			return false;
		roomName = Norm(fileName);
		return true;
	}

	public bool ExportRoom(string fileName, int targetKind)
	{
		try { File.WriteAllText(Norm(fileName), WriteRoom(room)); }
		catch (Exception) { return false; }
		return true;
	}

	public string GetRoomName() => roomName;
	public int GetRoomXSize() => room.XSize;
	public int GetRoomYSize() => room.YSize;
	public int GetRoomDX() => room.DX;
	public int GetRoomDY() => room.DY;
	public bool FieldInsideOfTheRoom(int x, int y) => x >= 0 && y >= 0 && x < room.XSize && y < room.YSize;

	public void SetRoomSize(int xSize, int ySize)
	{
		room.XSize = xSize;
		room.YSize = ySize;
		for (int id = room.Objects.Count - 1; id >= 0; id--)
		{
			Obj o = room.Objects[id];
			o.Fields.RemoveAll(f => !FieldInsideOfTheRoom(f.X, f.Y));
			o.Beams.RemoveAll(b => !FieldInsideOfTheRoom(b.X, b.Y));
			if (o.Fields.Count == 0)
				RemoveObject(id);
		}
	}

	public string GetRoomScriptName() => room.Script;
	public void SetRoomScriptName(string name) { room.Script = name; }
	public string GetRoomDlgFileName() => room.Dlg;
	public void SetRoomDlgFileName(string name) { room.Dlg = name; }
	public string GetRoomMusicFileName() => room.Music;
	public void SetRoomMusicFileName(string name) { room.Music = name; }
	public string GetRoomImgBehindInterfaceName() => room.ImgBehind;
	public void SetRoomImgBehindInterfaceName(string name) { room.ImgBehind = name; }
	public string GetRoomSuccessVideoFileName() => room.Video;
	public void SetRoomSuccessVideoFileName(string name) { room.Video = name; }
	public bool GetAutoEnterNextRoom() => room.AutoNext;
	public void SetAutoEnterNextRoom(bool value) { room.AutoNext = value; }
	public string GetRoomGoal() => room.Goal;
	public void SetRoomGoal(string goal) { room.Goal = goal; }
	public int GetRoomMaxMoves() => room.MaxMoves;
	public void SetRoomMaxMoves(int moves) { room.MaxMoves = moves; }
	public bool IsRoomVR() => room.VR;
	public void SetRoomVR(bool value) { room.VR = value; }
	public bool DmyGrRepres() => dummy;
	public void UseDmyGrRepres(bool value) { dummy = value; }

	public void CreateUndo()
	{
		undo.Add(WriteRoom(room));
		redo.Clear();
	}

	public bool Undo() => UndoStep(undo, redo);
	public bool Redo() => UndoStep(redo, undo);

	// Moves one snapshot from 'from' into the room, saving the current room onto 'to'.
	bool UndoStep(List<string> from, List<string> to)
	{
		if (from.Count == 0)
			return false;
		to.Add(WriteRoom(room));
		SetRoom(ParseRoom(from[from.Count - 1]));
		from.RemoveAt(from.Count - 1);
		return from.Count > 0;
	}

	// ---- Objects ----

	public int GetSelectedObject() => selected;
	public void SetObjectAsSelected(int id) { selected = id >= 0 && id < room.Objects.Count ? id : -1; }

	public int GetObjectAtPos(int x, int y)
	{
		Point p = new Point(x, y);
		return room.Objects.FindIndex(o => o.Fields.Contains(p));
	}

	public int CreateNewItemAtCoords(int x, int y, int weight)
	{
		// Only the movable weights -1..2 make sense for a new item; others give a normal one.
		Obj o = new Obj { Weight = weight >= -1 && weight <= 2 ? IntToObjectWeight(weight) : "ow_normal" };
		o.Fields.Add(new Point(x, y));
		room.Objects.Add(o);
		return room.Objects.Count - 1;
	}

	// Object file: header line "standin-object", "at x y" (where it is added), then the object
	// lines of the room format with fields relative to that position.
	public int CreateNewObject(string fileName)
	{
		try
		{
			string[] lines = File.ReadAllText(Norm(fileName)).Replace("\r", "").Split('\n');
			if (lines[0].Trim() != "standin-object")
				return -1;
			Obj o = new Obj();
			Point at = Point.Empty;
			foreach (string[] f in lines.Skip(1).Where(l => l.Trim() != "" && !l.StartsWith("#")).Select(SplitLine))
			{
				if (f[0] == "at") at = new Point(I(f[1]), I(f[2]));
				else if (f[0] == "type") o.Type = f[1];
				else if (!ParseObjLine(o, f)) return -1;
			}
			if (o.Fields.Count == 0)
				return -1;
			Shift(o, at.X, at.Y);
			room.Objects.Add(o);
			return room.Objects.Count - 1;
		}
		catch (Exception)
		{
			return -1;
		}
	}

	public void RemoveObject(int id)
	{
		if (id < 0 || id >= room.Objects.Count)
			return;
		room.Objects.RemoveAt(id);
		selected = selected == id ? -1 : selected > id ? selected - 1 : selected;
		selBeamObj = selBeam = shiftObj = -1;
	}

	public bool CanObjectBeMoved(int id, int dx, int dy)
	{
		if (id < 0 || id >= room.Objects.Count)
			return false;
		foreach (Point f in room.Objects[id].Fields)
		{
			int other = GetObjectAtPos(f.X + dx, f.Y + dy);
			if (!FieldInsideOfTheRoom(f.X + dx, f.Y + dy) || (other != -1 && other != id))
				return false;
		}
		return true;
	}

	public void MoveObject(int id, int dx, int dy) { Shift(O(id), dx, dy); }

	static void Shift(Obj o, int dx, int dy)
	{
		for (int i = 0; i < o.Fields.Count; i++)
			o.Fields[i] = new Point(o.Fields[i].X + dx, o.Fields[i].Y + dy);
		foreach (Beam b in o.Beams)
		{
			b.X += dx;
			b.Y += dy;
		}
	}

	public void DisplayTestedShift(int id, int dx, int dy) { shiftObj = id; shiftDx = dx; shiftDy = dy; }
	public void CancelDispayingOfTestedShift(int id) { shiftObj = -1; }

	public void AddFieldToObject(int id, int x, int y)
	{
		Obj o = O(id);
		if (!o.Fields.Contains(new Point(x, y)))
			o.Fields.Add(new Point(x, y));
	}

	public bool RemoveFieldFromObject(int id, int x, int y)
	{
		Obj o = O(id);
		o.Fields.Remove(new Point(x, y));
		o.Beams.RemoveAll(b => b.X == x && b.Y == y);
		if (o.Fields.Count > 0)
			return true;
		RemoveObject(id);
		return false;
	}

	public void ObjectShapeEditingComplete(int id) { }
	public bool HasEditableShape(int id) => id >= 0 && id < room.Objects.Count && !O(id).ShapeLocked;

	public int GetObjectXPos(int id) => O(id).Fields.Count == 0 ? 0 : O(id).Fields.Min(f => f.X);
	public int GetObjectYPos(int id) => O(id).Fields.Count == 0 ? 0 : O(id).Fields.Min(f => f.Y);
	public int GetObjectXSize(int id) => O(id).Fields.Count == 0 ? 0 : O(id).Fields.Max(f => f.X) - GetObjectXPos(id) + 1;
	public int GetObjectYSize(int id) => O(id).Fields.Count == 0 ? 0 : O(id).Fields.Max(f => f.Y) - GetObjectYPos(id) + 1;

	public string GetObjectType(int id) => O(id).Type;
	public bool IsCritter(int id) => O(id).Type == "rot_critter";
	public bool IsStar(int id) => O(id).Star;

	public string GetObjectWeight(int id) => O(id).Weight;
	public void SetObjectWeight(int id, string weight) { O(id).Weight = weight; }
	// -1..2 are the movable weights; the others follow them (3 none, 4 static, 5 swim).
	public int ObjectWeightToInt(string weight) => Array.IndexOf(Weights, weight) - 1;
	public string IntToObjectWeight(int weight) => weight >= -1 && weight + 1 < Weights.Length ? Weights[weight + 1] : "";

	public bool IsDangerous(int id) => O(id).Dangerous;
	public void SetDangerous(int id, bool value) { O(id).Dangerous = value; }
	public bool IsGoalObject(int id) => O(id).Goal;
	public void SetGoalObject(int id, bool value) { O(id).Goal = value; }
	public bool IsPositionLocked(int id) => O(id).PosLocked;
	public void SetPositionLocked(int id, bool value) { O(id).PosLocked = value; }
	public bool IsShapeLocked(int id) => O(id).ShapeLocked;
	public void SetShapeLocked(int id, bool value) { O(id).ShapeLocked = value; }
	public string GetObjName(int id) => O(id).Name;
	public void SetObjName(int id, string name) { O(id).Name = name; }
	public string GetObjectMaterial(int id) => O(id).Material;
	public void SetObjectMaterial(int id, string material) { O(id).Material = material; }
	public string GetObjectCustomMaterial(int id) => O(id).CustomMaterial;
	public void SetObjectCustomMaterial(int id, string material) { O(id).CustomMaterial = material; }
	public uint GetRandSeed(int id) => O(id).Seed;
	public void SetRandSeed(int id, uint seed) { O(id).Seed = seed; }
	public string GetSubtitleColor(int id) => O(id).Subtitle;
	public void SetSubtitleColor(int id, string color) { O(id).Subtitle = color; }

	public string GetCritterType(int id) => O(id).CritterType;
	public string GetCritterClass(int id) => O(id).CritterClass;
	public string GetCritterLookDir(int id) => O(id).LookDir;
	public void SetCritterLookDir(int id, string dir) { O(id).LookDir = dir; }
	public string GetCritterStickDir(int id) => O(id).StickDir;
	public void SetCritterStickDir(int id, string dir) { O(id).StickDir = dir; }

	// ---- Beams ----

	static string DirName(int dir) => dir >= 0 && dir < 4 ? DirNames[dir] : "";

	public int CreateBeamAtPos(int id, int kind, int x, int y, int dir)
	{
		if (id < 0 || id >= room.Objects.Count || DirName(dir) == "")
			return -1;
		int existing = GetBeamAtPos(id, x, y, dir);
		if (existing != -1)
			return existing;
		O(id).Beams.Add(new Beam { Kind = kind, X = x, Y = y, Dir = DirName(dir) });
		return O(id).Beams.Count - 1;
	}

	public int GetBeamAtPos(int id, int x, int y, int dir) => O(id).Beams.FindIndex(b => b.X == x && b.Y == y && b.Dir == DirName(dir));

	public void RemoveBeam(int id, int beam)
	{
		if (beam >= 0 && beam < O(id).Beams.Count)
			O(id).Beams.RemoveAt(beam);
		selBeamObj = selBeam = -1;
	}

	public void SetBeamAsSelected(int id, int beam) { selBeamObj = id; selBeam = beam; }
	public int GetBeamXPos(int id, int beam) => Bm(id, beam).X;
	public int GetBeamYPos(int id, int beam) => Bm(id, beam).Y;
	public string GetBeamDir(int id, int beam) => Bm(id, beam).Dir;

	public bool SetBeamDir(int id, int beam, string dir)
	{
		Beam b = Bm(id, beam);
		if (O(id).Beams.Any(o => o != b && o.X == b.X && o.Y == b.Y && o.Dir == dir))
			return false;
		b.Dir = dir;
		return true;
	}

	public int GetBeamActLength(int id, int beam)
	{
		Beam b = Bm(id, beam);
		int d = Array.IndexOf(DirNames, b.Dir), len = 0;
		if (d < 0)
			return 0;
		int x = b.X + DirSteps[d].X, y = b.Y + DirSteps[d].Y;
		for (; FieldInsideOfTheRoom(x, y) && GetObjectAtPos(x, y) == -1; x += DirSteps[d].X, y += DirSteps[d].Y)
			len++;
		return len;
	}

	// ---- Areas (pixels) ----

	public int GetSelectionCount() => room.Areas.Count;
	public void NewSelection(string name, int r, int g, int b, int a) { room.Areas.Add(new Area { Name = name, R = r, G = g, B = b, A = a }); }

	public void DeleteSelection(int i)
	{
		if (i >= 0 && i < room.Areas.Count)
			room.Areas.RemoveAt(i);
	}

	public string GetSelectionName(int i) => A(i).Name;
	public void SetSelectionName(int i, string name) { A(i).Name = name; }
	public bool SelectionBorderVisible(int i) => A(i).Border;
	public void SelectionShowBorder(int i, bool show) { A(i).Border = show; }
	public bool SelectionFillVisible(int i) => A(i).Fill;
	public void SelectionShowFill(int i, bool show) { A(i).Fill = show; }
	public bool SelectionClosed(int i) => A(i).Closed;
	public void SelectionClose(int i) { A(i).Closed = true; }
	public void SelectionOpen(int i) { A(i).Closed = false; }
	public int SelectionGetPointCount(int i) => A(i).Pts.Count;
	public void SelectionPushBackPoint(int i, int x, int y) { A(i).Pts.Add(new Point(x, y)); }

	public void SelectionRemovePoint(int i, int p)
	{
		if (p >= 0 && p < A(i).Pts.Count)
			A(i).Pts.RemoveAt(p);
	}

	public void SelectionAddPointTo(int i, int index, int x, int y) { A(i).Pts.Insert(Math.Max(0, Math.Min(index, A(i).Pts.Count)), new Point(x, y)); }

	public void SelectionMovePoint(int i, int p, int x, int y)
	{
		if (p >= 0 && p < A(i).Pts.Count)
			A(i).Pts[p] = new Point(x, y);
	}

	public void SelectionMove(int i, int dx, int dy)
	{
		List<Point> pts = A(i).Pts;
		for (int k = 0; k < pts.Count; k++)
			pts[k] = new Point(pts[k].X + dx, pts[k].Y + dy);
	}

	public int SelectionGetPointAt(int i, int x, int y) => A(i).Pts.FindIndex(p => Math.Abs(p.X - x) <= Near && Math.Abs(p.Y - y) <= Near);

	public int GetSelectionAt(int x, int y)
	{
		for (int i = 0; i < room.Areas.Count; i++)
			if (SelectionGetPointAt(i, x, y) != -1)
				return i;
		return -1;
	}

	// Even-odd rule on the closed polygon.
	public bool SelectionPixelIn(int i, int x, int y)
	{
		List<Point> p = A(i).Pts;
		if (!A(i).Closed || p.Count < 3)
			return false;
		bool inside = false;
		for (int a = 0, b = p.Count - 1; a < p.Count; b = a++)
			if ((p[a].Y > y) != (p[b].Y > y) && x < (p[b].X - p[a].X) * (double)(y - p[a].Y) / (p[b].Y - p[a].Y) + p[a].X)
				inside = !inside;
		return inside;
	}

	public int SelectionGetNearestEdge(int i, int x, int y)
	{
		List<Point> p = A(i).Pts;
		int edges = A(i).Closed ? p.Count : p.Count - 1;
		for (int k = 0; k < edges; k++)
		{
			Point a = p[k], b = p[(k + 1) % p.Count];
			double vx = b.X - a.X, vy = b.Y - a.Y, len2 = vx * vx + vy * vy;
			double t = len2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((x - a.X) * vx + (y - a.Y) * vy) / len2));
			double ex = a.X + t * vx - x, ey = a.Y + t * vy - y;
			if (ex * ex + ey * ey <= Near * Near)
				return k;
		}
		return -1;
	}

	// ---- Background rectangles ----

	public int GetNumOfBgRects() => room.BgRects.Count;
	public string GetBgRect(int i) => i >= 0 && i < room.BgRects.Count ? room.BgRects[i] : "";

	public void ChangeBgRect(int i, string encoded)
	{
		if (i == room.BgRects.Count) room.BgRects.Add(encoded);
		else if (i >= 0 && i < room.BgRects.Count) room.BgRects[i] = encoded;
	}

	public void RemoveBgRect(int i)
	{
		if (i >= 0 && i < room.BgRects.Count)
			room.BgRects.RemoveAt(i);
	}

	public void MoveBgRectUp(int i) { SwapBgRects(i, i + 1); }
	public void MoveBgRectDown(int i) { SwapBgRects(i, i - 1); }

	void SwapBgRects(int a, int b)
	{
		List<string> r = room.BgRects;
		if (a >= 0 && b >= 0 && a < r.Count && b < r.Count)
		{
			string t = r[a];
			r[a] = r[b];
			r[b] = t;
		}
	}

	// ---- Graphic representation ----

	// "/" is the root, "/2" its child 2, "/2/5" child 5 of that; null when there is no such element.
	Elem Find(int id, string path)
	{
		Elem e = O(id).Root;
		foreach (string part in Norm(path).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
		{
			int k;
			if (e == null || !int.TryParse(part, out k) || k < 0 || k >= e.Children.Count)
				return null;
			e = e.Children[k];
		}
		return e;
	}

	// Adds e under the element at parentPath ("" makes it the root); returns its index there.
	int AddElem(int id, string parentPath, Elem e)
	{
		if (id < 0 || id >= room.Objects.Count)
			return -1;
		if (parentPath == "")
		{
			O(id).Root = e;
			return 0;
		}
		Elem parent = Find(id, parentPath);
		if (parent == null)
			return -1;
		parent.Children.Add(e);
		return parent.Children.Count - 1;
	}

	public bool IsGrRepresShared(int id) => O(id).Shared;
	public void SetGrRepresShared(int id, bool shared) { O(id).Shared = shared; }
	public void NewGrRepres(int id, bool shared) { O(id).Root = null; O(id).Shared = shared; }

	public int CreateGrElemCont(int id, string parentPath, int layer, string constrCommands) =>
		AddElem(id, parentPath, new Elem { Type = 1, Layer = layer, Cmds = constrCommands ?? "" });

	public void CreateGrElemSprt(int id, string parentPath, int layer, bool additive, string fileName, string ident) =>
		AddElem(id, parentPath, new Elem { Type = 2, Layer = layer, Additive = additive, File = fileName ?? "", Ident = ident ?? "" });

	public void CreateGrElemSSet(int id, string parentPath, int layer, bool additive, string fileName, int from, int to, int step, string ident) =>
		AddElem(id, parentPath, new Elem { Type = 3, Layer = layer, Additive = additive, File = fileName ?? "", Ident = ident ?? "", From = from, To = to, Step = step });

	public int GetElemType(int id, string path) => Find(id, path)?.Type ?? 0;
	public int GetElemLayer(int id, string path) => Find(id, path)?.Layer ?? 0;
	public string GetElemConstrCommands(int id, string path) => Find(id, path)?.Cmds ?? "";
	public bool GetElemDrawingAditive(int id, string path) => Find(id, path)?.Additive ?? false;
	public string GetElemFileName(int id, string path) => Find(id, path)?.File ?? "";
	public string GetElemIdent(int id, string path) => Find(id, path)?.Ident ?? "";
	public int GetElemFrom(int id, string path) => Find(id, path)?.From ?? 0;
	public int GetElemTo(int id, string path) => Find(id, path)?.To ?? 0;
	public int GetElemStep(int id, string path) => Find(id, path)?.Step ?? 0;
	// The stand-in runs no construction scripts, so every child is a non-generated one.
	public int GetElemNongenChildrenCount(int id, string path) => Find(id, path)?.Children.Count ?? 0;
	public bool HasMainElemNonGenPart(int id) => O(id).Root != null;

	public void CreateGeneratedGrRepres(int id, string scriptName)
	{
		if (id >= 0 && id < room.Objects.Count)
			O(id).Root = new Elem { Type = 1, Cmds = Path.GetFileNameWithoutExtension(Norm(scriptName)) + "()" };
	}

	public void RefreshGrRepres(int id) { }
	public void RefreshRoomGrRepres() { }
	public void FlushGroups() { }

	public string GetShapeIdent(int id) => ShapeIdent(O(id));

	// "x,y;" per field relative to the top-left field, row by row.
	static string ShapeIdent(Obj o)
	{
		if (o.Fields.Count == 0)
			return "";
		int x0 = o.Fields.Min(f => f.X), y0 = o.Fields.Min(f => f.Y);
		StringBuilder sb = new StringBuilder();
		foreach (Point f in o.Fields.OrderBy(f => f.Y).ThenBy(f => f.X))
			sb.Append(f.X - x0).Append(',').Append(f.Y - y0).Append(';');
		return sb.ToString();
	}

	public int GetDXYx(string fileName) => DxyFromPath(fileName, room.DX);
	public int GetDXYy(string fileName) => DxyFromPath(fileName, room.DY);

	static int DxyFromPath(string fileName, int otherwise)
	{
		Match m = Regex.Match(Norm(fileName), "/x([0-9]+)/");
		return m.Success ? int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) : otherwise;
	}

	// Representation database: (shape ident, representation tree) pairs.

	public void BuildGrRepresDb(string roomsMask)
	{
		grDb.Clear();
		string mask = Norm(roomsMask), dir = Path.GetDirectoryName(mask), pattern = Path.GetFileName(mask);
		if (string.IsNullOrEmpty(dir)) dir = ".";
		if (!Directory.Exists(dir))
			return;
		foreach (string file in Directory.GetFiles(dir, pattern).OrderBy(f => f, StringComparer.Ordinal))
		{
			Room r;
			try { r = ParseRoom(File.ReadAllText(file)); }
			catch (Exception) { continue; }
			if (r == null)
				continue;
			foreach (Obj o in r.Objects.Where(o => o.Root != null))
				AddToDb(ShapeIdent(o), o.Root);
		}
	}

	void AddToDb(string shape, Elem root)
	{
		string text = WriteTree(root);
		if (!grDb.Any(e => e.Key == shape && WriteTree(e.Value) == text))
			grDb.Add(new KeyValuePair<string, Elem>(shape, root));
	}

	static string WriteTree(Elem root)
	{
		StringBuilder sb = new StringBuilder();
		WriteElem(sb, root, 0);
		return sb.ToString();
	}

	static Elem CopyTree(Elem root)
	{
		Obj holder = new Obj();
		foreach (string line in WriteTree(root).Split('\n').Where(l => l != ""))
			ParseObjLine(holder, SplitLine(line));
		return holder.Root;
	}

	// File: "standin-grdb", then per representation a line "repres<TAB>shape ident" and its elem lines.
	public void SaveGrRepresDb(string fileName)
	{
		StringBuilder sb = new StringBuilder("standin-grdb\n");
		foreach (KeyValuePair<string, Elem> e in grDb)
		{
			Line(sb, "repres", e.Key);
			WriteElem(sb, e.Value, 0);
		}
		try { File.WriteAllText(Norm(fileName), sb.ToString()); }
		catch (Exception) { }
	}

	public void LoadGrRepresDb(string fileName)
	{
		grDb.Clear();
		try
		{
			string[] lines = File.ReadAllText(Norm(fileName)).Replace("\r", "").Split('\n');
			if (lines[0].Trim() != "standin-grdb")
				return;
			List<KeyValuePair<string, Obj>> entries = new List<KeyValuePair<string, Obj>>();
			foreach (string[] f in lines.Skip(1).Where(l => l.Trim() != "").Select(SplitLine))
			{
				if (f[0] == "repres")
					entries.Add(new KeyValuePair<string, Obj>(f[1], new Obj()));
				else if (f[0] == "elem" && entries.Count > 0)
					ParseObjLine(entries[entries.Count - 1].Value, f);
			}
			grDb = entries.Where(e => e.Value.Root != null).Select(e => new KeyValuePair<string, Elem>(e.Key, e.Value.Root)).ToList();
		}
		catch (Exception)
		{
			grDb.Clear();
		}
	}

	public int GrRepresDbGetNum() => grDb.Count;
	public int GrRepresDbGetNumSh(string shapeIdent) => grDb.Count(e => e.Key == shapeIdent);

	Elem DbEntry(string shapeIdent, int i) => grDb.Where(e => e.Key == shapeIdent).Select(e => e.Value).ElementAtOrDefault(i);

	// Sprite files of the representation joined with '*'; a sprite set gives its first frame.
	public string GrRepresDbGetFileNames(string shapeIdent, int i)
	{
		List<string> names = new List<string>();
		CollectFiles(DbEntry(shapeIdent, i), names);
		return string.Join("*", names);
	}

	static void CollectFiles(Elem e, List<string> names)
	{
		if (e == null)
			return;
		if (e.Type == 2 && e.File != "")
			names.Add(e.File);
		if (e.Type == 3 && e.File != "")
			names.Add(e.File.EndsWith(".png") ? e.File : e.File.TrimEnd('/') + "/" + e.From.ToString("0000") + ".png");
		foreach (Elem c in e.Children)
			CollectFiles(c, names);
	}

	public void GrRepresDbChangeRepres(int id, string shapeIdent, int i)
	{
		Elem e = DbEntry(shapeIdent, i);
		if (e != null && id >= 0 && id < room.Objects.Count)
			O(id).Root = CopyTree(e);
	}

	// ---- Packets ----

	public string CerateMissionPacket(string missionName) => Pack("Custom/Missions", missionName);
	public string CerateCampaignPacket(string name) => Pack("Custom/Campaigns", name);

	static string Pack(string parent, string name)
	{
		string dir = parent + "/" + name, zip = dir + ".zip";
		if (string.IsNullOrEmpty(name) || !Directory.Exists(dir))
			return "Folder " + dir + " not found; nothing packed.";
		string[] files = Directory.GetFiles(dir, "*", SearchOption.AllDirectories);
		if (files.Length == 0)
			return "Folder " + dir + " holds no files; nothing packed.";
		try
		{
			if (File.Exists(zip))
				File.Delete(zip);
			using (FileStream fs = new FileStream(zip, FileMode.Create))
			using (ZipArchive archive = new ZipArchive(fs, ZipArchiveMode.Create))
				foreach (string file in files)
				{
					string entryName = name + "/" + Norm(file).Substring(dir.Length + 1);
					using (Stream entry = archive.CreateEntry(entryName).Open())
					using (FileStream src = File.OpenRead(file))
						src.CopyTo(entry);
				}
		}
		catch (Exception ex)
		{
			return "Packing " + dir + " into " + zip + " failed: " + ex.Message;
		}
		return "Packet " + zip + " built: " + files.Length + " file(s) packed.";
	}

	// ---- Text format ----
	// Room file: header "standin-room", then room lines (size, time, script, dialog, music,
	// imgbehind, video, autonext, goal, maxmoves, vr), then per object an "object<TAB>type"
	// line followed by its lines (weight, name, material, custommaterial, seed, subtitle, flags,
	// critter, field x y, beam kind x y dir, elem depth type layer additive from to step file ident
	// cmds), then per area "area name r g b a closed border fill" with "point x y" lines, and
	// "bgrect encoded" lines. Lines starting with '#' are comments.

	static string Esc(string s) => s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");

	static string Unesc(string s)
	{
		if (s.IndexOf('\\') < 0)
			return s;
		StringBuilder sb = new StringBuilder();
		for (int i = 0; i < s.Length; i++)
		{
			if (s[i] != '\\' || i + 1 == s.Length)
			{
				sb.Append(s[i]);
				continue;
			}
			char c = s[++i];
			sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
		}
		return sb.ToString();
	}

	static string[] SplitLine(string line) => line.Split('\t').Select(Unesc).ToArray();
	static int I(string s) => int.Parse(s, CultureInfo.InvariantCulture);
	static bool B(string s) => s.Trim() == "1";

	static void Line(StringBuilder sb, params object[] parts)
	{
		sb.Append(string.Join("\t", parts.Select(p => p is bool ? ((bool)p ? "1" : "0")
			: p is string ? Esc((string)p) : Convert.ToString(p, CultureInfo.InvariantCulture))));
		sb.Append('\n');
	}

	static void WriteElem(StringBuilder sb, Elem e, int depth)
	{
		Line(sb, "elem", depth, ElemTypes[e.Type], e.Layer, e.Additive, e.From, e.To, e.Step, e.File, e.Ident, e.Cmds);
		foreach (Elem c in e.Children)
			WriteElem(sb, c, depth + 1);
	}

	static string WriteRoom(Room r)
	{
		StringBuilder sb = new StringBuilder("standin-room\n");
		Line(sb, "size", r.XSize, r.YSize, r.DX, r.DY);
		Line(sb, "time", r.Time);
		Line(sb, "script", r.Script);
		Line(sb, "dialog", r.Dlg);
		Line(sb, "music", r.Music);
		Line(sb, "imgbehind", r.ImgBehind);
		Line(sb, "video", r.Video);
		Line(sb, "autonext", r.AutoNext);
		Line(sb, "goal", r.Goal);
		Line(sb, "maxmoves", r.MaxMoves);
		Line(sb, "vr", r.VR);
		foreach (Obj o in r.Objects)
		{
			Line(sb, "object", o.Type);
			Line(sb, "weight", o.Weight);
			Line(sb, "name", o.Name);
			Line(sb, "material", o.Material);
			Line(sb, "custommaterial", o.CustomMaterial);
			Line(sb, "seed", o.Seed);
			Line(sb, "subtitle", o.Subtitle);
			Line(sb, "flags", o.Dangerous, o.Goal, o.PosLocked, o.ShapeLocked, o.Star, o.Shared);
			if (o.Type == "rot_critter")
				Line(sb, "critter", o.CritterType, o.CritterClass, o.LookDir, o.StickDir);
			foreach (Point f in o.Fields)
				Line(sb, "field", f.X, f.Y);
			foreach (Beam b in o.Beams)
				Line(sb, "beam", b.Kind, b.X, b.Y, b.Dir);
			if (o.Root != null)
				WriteElem(sb, o.Root, 0);
		}
		foreach (Area a in r.Areas)
		{
			Line(sb, "area", a.Name, a.R, a.G, a.B, a.A, a.Closed, a.Border, a.Fill);
			foreach (Point p in a.Pts)
				Line(sb, "point", p.X, p.Y);
		}
		foreach (string bg in r.BgRects)
			Line(sb, "bgrect", bg);
		return sb.ToString();
	}

	// Reads one object line into o; false for an unknown key.
	static bool ParseObjLine(Obj o, string[] f)
	{
		switch (f[0])
		{
			case "weight": o.Weight = f[1]; break;
			case "name": o.Name = f[1]; break;
			case "material": o.Material = f[1]; break;
			case "custommaterial": o.CustomMaterial = f[1]; break;
			case "seed": o.Seed = uint.Parse(f[1], CultureInfo.InvariantCulture); break;
			case "subtitle": o.Subtitle = f[1]; break;
			case "flags":
				o.Dangerous = B(f[1]); o.Goal = B(f[2]); o.PosLocked = B(f[3]);
				o.ShapeLocked = B(f[4]); o.Star = B(f[5]); o.Shared = B(f[6]);
				break;
			case "critter": o.CritterType = f[1]; o.CritterClass = f[2]; o.LookDir = f[3]; o.StickDir = f[4]; break;
			case "field": o.Fields.Add(new Point(I(f[1]), I(f[2]))); break;
			case "beam": o.Beams.Add(new Beam { Kind = I(f[1]), X = I(f[2]), Y = I(f[3]), Dir = f[4] }); break;
			case "elem":
				Elem e = new Elem
				{
					Type = Array.IndexOf(ElemTypes, f[2]), Layer = I(f[3]), Additive = B(f[4]),
					From = I(f[5]), To = I(f[6]), Step = I(f[7]), File = f[8], Ident = f[9], Cmds = f[10]
				};
				if (e.Type < 1)
					return false;
				int depth = I(f[1]);
				if (depth == 0)
				{
					o.Root = e;
					break;
				}
				Elem parent = o.Root; // depth d hangs under the last element of depth d-1
				for (int k = 1; k < depth; k++)
					parent = parent.Children[parent.Children.Count - 1];
				parent.Children.Add(e);
				break;
			default: return false;
		}
		return true;
	}

	// Null when the text is not a room in the stand-in's format.
	static Room ParseRoom(string text)
	{
		try
		{
			string[] lines = text.Replace("\r", "").Split('\n');
			if (lines[0].Trim() != "standin-room")
				return null;
			Room r = new Room();
			Obj o = null;
			Area a = null;
			foreach (string[] f in lines.Skip(1).Where(l => l.Trim() != "" && !l.StartsWith("#")).Select(SplitLine))
			{
				switch (f[0])
				{
					case "size": r.XSize = I(f[1]); r.YSize = I(f[2]); r.DX = I(f[3]); r.DY = I(f[4]); break;
					case "time": r.Time = I(f[1]); break;
					case "script": r.Script = f[1]; break;
					case "dialog": r.Dlg = f[1]; break;
					case "music": r.Music = f[1]; break;
					case "imgbehind": r.ImgBehind = f[1]; break;
					case "video": r.Video = f[1]; break;
					case "autonext": r.AutoNext = B(f[1]); break;
					case "goal": r.Goal = f[1]; break;
					case "maxmoves": r.MaxMoves = I(f[1]); break;
					case "vr": r.VR = B(f[1]); break;
					case "object": r.Objects.Add(o = new Obj { Type = f[1] }); break;
					case "area":
						r.Areas.Add(a = new Area { Name = f[1], R = I(f[2]), G = I(f[3]), B = I(f[4]), A = I(f[5]), Closed = B(f[6]), Border = B(f[7]), Fill = B(f[8]) });
						break;
					case "point": a.Pts.Add(new Point(I(f[1]), I(f[2]))); break;
					case "bgrect": r.BgRects.Add(f[1]); break;
					default:
						if (o == null || !ParseObjLine(o, f))
							return null;
						break;
				}
			}
			return r;
		}
		catch (Exception)
		{
			return null;
		}
	}
}
