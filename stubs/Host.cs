// Stand-in for the host program: loads a plug-in DLL and prints its devices.
using System;
using System.Reflection;
using Saitek.Helpers;
using Saitek.Interfaces;

namespace Saitek
{
	public static class Host
	{
		public static void Main(string[] arguments)
		{
			string skinID = arguments.Length > 1 ? arguments[1] : null;
			foreach (Type type in Assembly.LoadFrom(arguments[0]).GetTypes())
			{
				if (type.IsAbstract || typeof(ControllerBase).IsAssignableFrom(type) == false)
				{
					continue;
				}
				ControllerBase controller = (ControllerBase)Activator.CreateInstance(type);
				Console.WriteLine("{0}, picture {1}", controller.GetName(skinID), controller.GetImage1(skinID)?.Size);
				foreach (View view in ((IProfileDevice)controller).Views(skinID))
				{
					Console.WriteLine("view {0} {1} {2} {3}", view.File, view.ResourceNamespace, view.IconResource, view.BackColor);
				}
			}
		}
	}
}
