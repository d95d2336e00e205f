/*
 * Builds the profile configuration views and device images for a gaming mouse from resources
 * embedded in this assembly. Views turns a skin identifier into a resource namespace, falling back
 * to the default skin when the identifier is empty, null or has no resources. It then loads a
 * bitmap view from that namespace and a grid view. GetImage1 prefers an embedded PNG over the base
 * image, and GetImage2 reuses it.
 */
using System;
using System.Collections.Generic;
using Saitek.Interfaces;
using Saitek.Helpers;
using System.Collections.ObjectModel;

namespace GamingMouse
{
	public class Controller : Saitek.ControllerBase, IProfileDevice
	{
		private const string defaultSkinID = "_1f80b81e_e7c2_4ea7_8c3b_cd29efbe7dce";
		private const string Namespace = "GamingMouse";

		[System.CLSCompliant(false)]
		public ReadOnlyCollection<IProfileView> Views()
		{
			return Views(defaultSkinID);
		}

		[System.CLSCompliant(false)]
		public ReadOnlyCollection<IProfileView> Views(string skinID)
		{
			List<IProfileView> views = new List<IProfileView>();
			// The read-only wrapper is made before filling, but it wraps the list, so views added
			// later still show in it.
			ReadOnlyCollection<IProfileView> readOnlyViews = new ReadOnlyCollection<IProfileView>(views);

			string skinNamespace;
			if ((skinID == string.Empty) || (skinID == null))
			{
				skinNamespace = Namespace + "." + Controller.defaultSkinID;
			}
			else
			{
				// For example, "a-b" becomes namespace "GamingMouse._a_b".
				skinNamespace = Namespace + "." + "_" + skinID.Replace('-', '_');
			}

			ViewInterface viewInterface = new ViewInterface(System.Reflection.Assembly.GetExecutingAssembly(), skinNamespace);
			if (viewInterface.IsValidResource == false)
			{
				skinNamespace = Namespace + "." + Controller.defaultSkinID;
			}


			views.Clear();

			// Add all known profile configuration views.
			IProfileView view = Saitek.Helpers.ViewHelpers.GetInitializedView("BmpView.dll", skinNamespace, null, skinNamespace + ".mouse.ico");

			// Views that fail to load are skipped, so the result holds zero to two views.
			if (view != null)
			{
				view.BackColor = System.Drawing.Color.Black;
				views.Add(view);
			}

			view = Saitek.Helpers.ViewHelpers.GetInitializedView("GridPlusView.dll", null, null, null);
			if (view != null)
			{
				views.Add(view);
			}

			return readOnlyViews;
		}

		public override string GetName(string skinID)
		{
			return "Gaming Mouse";
		}

		public override System.Drawing.Bitmap GetImage1(string skinID)
		{
			System.Drawing.Bitmap bmp = base.GetImage1(skinID);
			// The default skin is always used here, whatever skinID is passed.
			string skinNamespace = Namespace + "." + Controller.defaultSkinID;

			System.IO.Stream imageStream = Saitek.Helpers.GeneralHelpers.OpenAssemblyStream(skinNamespace + ".gaming-mouse.png", System.Reflection.Assembly.GetExecutingAssembly());
			if (imageStream != null)
			{
				bmp = new System.Drawing.Bitmap(imageStream);
			}

			return bmp;
		}

		public override System.Drawing.Bitmap GetImage2(string skinID)
		{
			return GetImage1(skinID);
		}
	}
}
