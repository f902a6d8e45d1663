using System;
using System.Windows.Forms;
using System.Resources;

namespace Editor
{
	public class EditorLoc
	{
		/// <summary>
		/// Stays null until Init runs, and every lookup depends on it.
		/// </summary>
		static ResourceManager stringsRM = null;

		/// <summary>
		/// Initializes localization resource manager.
		/// </summary>
		public static void Init()
		{
			stringsRM = new ResourceManager("Editor.StringsResources", typeof(Forms.FormMain).Assembly);
		}

		/// <summary>
		/// Translates localization entry name to a value in a current localization.
		/// </summary>
		/// <param name="name">Localization entry name.</param>
		/// <returns>Localized string.</returns>
		public static string LocStr(string name)
		{
			if (stringsRM == null)
			{
				MessageBox.Show("String localization resource manager is not initialized."+
					" Initialize it before calling LocStr method.","Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Returns an empty string rather than throwing, so callers keep running with blank
				// text.
				return "";
			}
			return stringsRM.GetString(name);
		}

		/// <summary>
		/// Constant names that are translated to readable text by localization.
		/// </summary>
		static string[] transConsts = new string[]
		{
			"ow_none",
			"ow_static",
			"ow_swim",
			"ow_floating",
			"ow_neutral",
			"ow_normal",
			"ow_heavy",
			"rot_wall",
			"rot_item",
			"rot_critter",
			"ct_small_fish",
			"ct_big_fish",
			"ct_seahorse",
			"ct_sea_turtle",
			"ct_small_crab",
			"ct_big_crab",
			"ct_snail",
			"cc_fish",
			"cc_crab",
			"cc_snail",
			"dir_left",
			"dir_right",
			"dir_up",
			"dir_down",
			"rgt_standard",
			"rgt_get_out",
			"rgt_get_on_place",
			"rgt_move",
			"rgt_touch",
			"ma_default",
			"ma_custom",
			"ma_li_metal",
			"ma_li_plastic",
			"ma_li_wood",
			"ma_li_bone",
			"ma_li_container",
			"ma_li_common",
			"ma_li_virtual",
			"ma_li_organic",
			"ma_li_alien",
			"ma_he_steel",
			"ma_he_virtual"
		};

		static string[] transReadable = null;

		/// <summary>
		/// Translates constants like ow_none to currently selected language given literal.
		/// </summary>
		/// <param name="constant">Constant that must be translated.</param>
		/// <returns>Translated string.</returns>
		public static string ConstantToReadable(string constant)
		{
			// The table is built once and cached, so Init must run before the first conversion or
			// the empty results stay.
			EnsureTranslTable();
			for (int i = 0; i < transConsts.Length; i++)
			{
				if (transConsts[i] == constant)
				{
					return transReadable[i];
				}
			}
			// An unknown constant gives an empty string, not null.
			return "";
		}

		/// <summary>
		/// The opposite of the ConstantToReadable() method.
		/// </summary>
		/// <param name="readable">String that should be translated to constant.</param>
		/// <returns>Translated constant.</returns>
		public static string ReadableToConstants(string readable)
		{
			EnsureTranslTable();
			for (int i = 0; i < transReadable.Length; i++)
			{
				// With duplicate translations, the first matching entry wins.
				if (transReadable[i] == readable)
				{
					return transConsts[i];
				}
			}
			return "";
		}

		/// <summary>
		/// Ensures that all translation series are loaded and created.
		/// </summary>
		static void EnsureTranslTable()
		{
			// Built lazily once; later language changes do not rebuild it.
			if (transReadable != null)
			{
				return;
			}
			transReadable = new string[transConsts.Length];
			for (int i = 0; i < transConsts.Length; i++)
			{
				transReadable[i] = LocStr(transConsts[i]);
			}
		}
	}
}
