/*
 * Turns mouse, wheel and key input on a room grid into edits of room objects: selecting, dragging
 * them by whole fields, growing or shrinking the selected object's shape, cycling its weight and
 * deleting it. Each handler first converts pixels to field coordinates, then a small state machine
 * decides what the event does: a press sets the state, moves act on it and a release returns it to
 * None. The ToolState setter records one undo point when an idle state gives way to an editing
 * one, so a whole drag or stroke is undone as a unit. lastUsedX/Y keep the previous field between
 * events, so strokes, Ctrl lines and Shift rectangles connect to it.
 */
using System;
using System.Windows.Forms;

using Editor.Forms;

namespace Editor.EditingTools
{
	public class MightyTool : EditingTool
	{
		/// <summary>
		/// PrepareForDragging marks a press on a movable object that has not moved yet; it becomes
		/// Dragging, and records an undo point, only once the cursor reaches another field, so a
		/// plain click to select leaves no undo entry.
		/// </summary>
		enum MightyToolState
		{
			None,
			PrepareForDragging,
			Dragging,
			Adding,
			Removing
		}
		MightyToolState toolState = MightyToolState.None;
		MightyToolState ToolState
		{
			get
			{
				return toolState;
			}
			// Leaving Dragging clears any preview of a blocked shift. An undo point is recorded
			// only when None or PrepareForDragging gives way to Dragging, Adding or Removing;
			// going back to idle or switching between editing states records none.
			set
			{
				if( toolState == MightyToolState.Dragging )
				{
					editorInterface.CancelDispayingOfTestedShift( ActiveObjectId );
				}
				if( toolState == MightyToolState.None || toolState == MightyToolState.PrepareForDragging )
				{
					if( value != MightyToolState.None && value != MightyToolState.PrepareForDragging )
						formMain.CreateUndo();
				}
				toolState = value;
			}
		}

		/// <summary>
		/// Field where the object was last moved to; each drag offset is measured from it.
		/// </summary>
		int draggedFieldX = 0, draggedFieldY = 0; // Coords of dragged field
		/// <summary>
		/// Weight, as an integer, of the last selected object; a newly created object gets this
		/// weight, starting at 1.
		/// </summary>
		int lastSelectedObjectWeight = 1;
		/// <summary>
		/// Last field touched by a press, a stroke or a left release; it anchors Ctrl lines and
		/// Shift rectangles.
		/// </summary>
		int lastUsedX = 0, lastUsedY = 0;

		protected override int ActiveObjectId
		{
			get
			{
				return formMain.ActiveObjectId;
			}
			set
			{
				// A drag's preview belongs to the object still selected, so it is cleared first.
				if( value == -1 && toolState == MightyToolState.Dragging )
					editorInterface.CancelDispayingOfTestedShift( formMain.ActiveObjectId );
				formMain.ActiveObjectId = value;
				// Writes the field, not the property, so deselecting skips the undo logic of
				// ToolState.
				if( value == -1 )
					toolState = MightyToolState.None;
				if( value != -1 )
					lastSelectedObjectWeight = editorInterface.ObjectWeightToInt( editorInterface.GetObjectWeight( value ) );
			}
		}

		private FormDynamicProperties formDynamicProperties;

		public MightyTool( CEditorInterface editorInterface, FormMain formMain, FormDynamicProperties formDynamicProperties )
			:base( editorInterface, formMain )
		{ this.formDynamicProperties = formDynamicProperties; }

		public override void MouseMove( int x, int y, bool shiftPressed, bool ctrlPressed, bool altPressed )
		{
			int fieldX = PixelToFieldX( x );
			int fieldY = PixelToFieldY( y );

			int objIdUnderCursor = editorInterface.GetObjectAtPos( fieldX, fieldY );

			switch( ToolState )
			{
			case MightyToolState.PrepareForDragging:
			case MightyToolState.Dragging:
				if( ToolState == MightyToolState.PrepareForDragging && ( fieldX != draggedFieldX || fieldY != draggedFieldY ) )
					ToolState = MightyToolState.Dragging;
				// Example: a press at (3,4) and then a move to (5,4) tries a shift of (+2,0); if
				// it is allowed, the object moves and the anchor becomes (5,4); if not, only a
				// preview is shown and the anchor stays, so the next move is still measured from
				// (3,4).
				if( fieldX != draggedFieldX || fieldY != draggedFieldY )
				if( editorInterface.FieldInsideOfTheRoom( fieldX, fieldY ) )
				{
					if( editorInterface.CanObjectBeMoved( ActiveObjectId, fieldX - draggedFieldX, fieldY - draggedFieldY ) )
					{
						editorInterface.CancelDispayingOfTestedShift( ActiveObjectId );
						editorInterface.MoveObject( ActiveObjectId, fieldX - draggedFieldX, fieldY - draggedFieldY );
						draggedFieldX = fieldX;
						draggedFieldY = fieldY;
					}
					else
					{
						editorInterface.DisplayTestedShift( ActiveObjectId, fieldX - draggedFieldX, fieldY - draggedFieldY );
					}
				}
				break;
			case MightyToolState.Adding:
				// A Bresenham line from the last field fills the gaps left by fast mouse moves.
				// Over the active object only the anchor follows; over another object it stays
				// put, so the next line starts at the last point before that object.
				if( objIdUnderCursor == -1 )
				{
					Utils.BresenhamLine( lastUsedX, lastUsedY, fieldX, fieldY, new Utils.DrawPointMethod( TryToAddFieldToObject ) );
					editorInterface.ObjectShapeEditingComplete( ActiveObjectId );
					lastUsedX = fieldX;
					lastUsedY = fieldY;
				}
				else if( objIdUnderCursor == ActiveObjectId )
				{
					lastUsedX = fieldX;
					lastUsedY = fieldY;
				}
				break;
			case MightyToolState.Removing:
				// Fields are removed only while the cursor is on the active object, but the anchor
				// always follows the cursor.
				if( objIdUnderCursor >= 0 && objIdUnderCursor == ActiveObjectId )
				{
					Utils.BresenhamLine( lastUsedX, lastUsedY, fieldX, fieldY, new Utils.DrawPointMethod( TryToRemoveFieldFromObject ) );
					editorInterface.ObjectShapeEditingComplete( ActiveObjectId );
				}
				lastUsedX = fieldX;
				lastUsedY = fieldY;
				break;
			}
		}

		public override void MouseDown( int x, int y, int clickType, bool shiftPressed, bool ctrlPressed, bool altPressed )
		{
			int fieldX = PixelToFieldX( x );
			int fieldY = PixelToFieldY( y );

			int objIdUnderCursor = editorInterface.GetObjectAtPos( fieldX, fieldY );

			switch( clickType )
			{
			case (int)MouseClickType.Single: // Left mouse button
				if( ToolState == MightyToolState.None )
				{
					// Selecting returns early and leaves the anchor unchanged; a locked object is
					// selected but never dragged.
					if( objIdUnderCursor >= 0 ) // If click on existing object
					{
						ActiveObjectId = objIdUnderCursor;
						if( !editorInterface.IsPositionLocked( objIdUnderCursor ) )
						{
							draggedFieldX = fieldX;
							draggedFieldY = fieldY;
							ToolState = MightyToolState.PrepareForDragging;
						}
						return;
					}
					else if( ActiveObjectId == -1 && editorInterface.FieldInsideOfTheRoom( fieldX, fieldY ) ) // If empty cell and an object is NOT selected
					{
						// The state is set before the object is created, so the undo point is
						// taken without the new object.
						ToolState = MightyToolState.Adding;
						ActiveObjectId = editorInterface.CreateNewItemAtCoords( fieldX, fieldY, lastSelectedObjectWeight );
						editorInterface.ObjectShapeEditingComplete( ActiveObjectId );
					}
					else if( editorInterface.HasEditableShape( ActiveObjectId ) ) // If an object is Selected
					{
						ToolState = MightyToolState.Adding;
						if( shiftPressed )
						{
							// The rectangle between the anchor and the clicked field is inclusive:
							// anchor (2,5) and a click at (4,3) cover x 2 to 4 and y 3 to 5, nine
							// fields; occupied fields are skipped.
							for( int i = Math.Min( fieldX, lastUsedX ); i <= Math.Max( fieldX, lastUsedX ); ++i )
								for( int j = Math.Min( fieldY, lastUsedY ); j <= Math.Max( fieldY, lastUsedY ); ++j )
									TryToAddFieldToObject( i, j );
							editorInterface.ObjectShapeEditingComplete( ActiveObjectId );
						}
						else if( ctrlPressed )
						{
							Utils.BresenhamLine( lastUsedX, lastUsedY, fieldX, fieldY, new Utils.DrawPointMethod( TryToAddFieldToObject ) );
							editorInterface.ObjectShapeEditingComplete( ActiveObjectId );
						}
						else
						{
							TryToAddFieldToObject( fieldX, fieldY );
							editorInterface.ObjectShapeEditingComplete( ActiveObjectId );
						}
					}
					lastUsedX = fieldX;
					lastUsedY = fieldY;
				}
				break;
			case -1: // Right mouse button
				if( ToolState == MightyToolState.None || ToolState == MightyToolState.PrepareForDragging )
				{
					// With Shift or Ctrl held, removal runs even when the click is on empty space;
					// a plain click there drops the selection instead.
					if( objIdUnderCursor >= 0 || shiftPressed || ctrlPressed ) // If click on existing object
					{
						if( editorInterface.HasEditableShape( ActiveObjectId ) )
						{
							ToolState = MightyToolState.Removing;
							if( shiftPressed )
							{
								for( int i = Math.Min( fieldX, lastUsedX ); i <= Math.Max( fieldX, lastUsedX ); ++i )
									for( int j = Math.Min( fieldY, lastUsedY ); j <= Math.Max( fieldY, lastUsedY ); ++j )
										TryToRemoveFieldFromObject( i, j );
								editorInterface.ObjectShapeEditingComplete( ActiveObjectId );
							}
							else if( ctrlPressed )
							{
								Utils.BresenhamLine( lastUsedX, lastUsedY, fieldX, fieldY, new Utils.DrawPointMethod( TryToRemoveFieldFromObject ) );
								editorInterface.ObjectShapeEditingComplete( ActiveObjectId );
							}
							else
							{
								TryToRemoveFieldFromObject( fieldX, fieldY );
								editorInterface.ObjectShapeEditingComplete( ActiveObjectId );
							}
							lastUsedX = fieldX;
							lastUsedY = fieldY;
						}
					}
					else
					{
						ActiveObjectId = -1;
					}
				}
				break;
			}
		}

		public override void MouseUp( int x, int y, int clickType, bool shiftPressed, bool ctrlPressed, bool altPressed )
		{
			int fieldX = PixelToFieldX( x );
			int fieldY = PixelToFieldY( y );

			switch( clickType )
			{
			// Only the left release moves the anchor to the release field.
			case (int)MouseClickType.Single: // Left mouse button
				ToolState = MightyToolState.None;
				lastUsedX = fieldX;
				lastUsedY = fieldY;
				break;
			case -1: // Right mouse button
				ToolState = MightyToolState.None;
				break;
			}
		}

		public override void MouseWheel( int delta, bool shiftPressed, bool ctrlPressed, bool altPressed )
		{
            // Nothing happens while the weight box on the property form is disabled.
            if (ActiveObjectId != -1 && this.formDynamicProperties.comboBoxRoomObjWeight.Enabled)
			{
				int weight = editorInterface.ObjectWeightToInt( editorInterface.GetObjectWeight( ActiveObjectId ) );
				if( delta > 0 )
				{
					// The weight cycles through -1 to 2: up from 2 wraps to -1, down from -1 wraps
					// to 2.
					if( ++weight > 2 ) weight = -1;
				}
				else
				{
					if( --weight < -1 ) weight = 2;
				}
				editorInterface.SetObjectWeight( ActiveObjectId, editorInterface.IntToObjectWeight( weight ) );
				formDynamicProperties.UpdateContents();
			}
		}

		public override void KeyDown( uint keyCode, bool shiftPressed, bool ctrlPressed, bool altPressed )
		{
			switch( (VirtualKeys)keyCode )
			{
				case VirtualKeys.Escape:
					ActiveObjectId = -1;
					break;
				case VirtualKeys.Delete:
						// Objects of type "rot_wall" are not deleted here; the undo point is taken
						// before the object is removed.
						if( ActiveObjectId != -1 && editorInterface.GetObjectType( ActiveObjectId ) != "rot_wall" )
					{
						formMain.CreateUndo();
						editorInterface.RemoveObject( ActiveObjectId );
						ActiveObjectId = -1;
					}
					break;
			}
		}

		/// <summary>
		/// Only empty fields are added, so one stroke can't take fields from other objects or add a
		/// field twice.
		/// </summary>
		public void TryToAddFieldToObject( int x, int y )
		{
			if( editorInterface.GetObjectAtPos( x, y ) == -1 )
				editorInterface.AddFieldToObject( ActiveObjectId, x, y );
		}

		public void TryToRemoveFieldFromObject( int x, int y )
		{
			if( editorInterface.GetObjectAtPos( x, y ) == ActiveObjectId )
			{
				// A false result drops the selection, which also sets the state back to None, so
				// the rest of the stroke does nothing.
				if( !editorInterface.RemoveFieldFromObject( ActiveObjectId, x, y ) )
					ActiveObjectId = -1;
			}
		}
	}
}
