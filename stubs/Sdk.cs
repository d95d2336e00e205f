// Stand-in for the host's SDK, with a plain view in place of its view DLLs.
using System.Collections.ObjectModel;
using System.Reflection;
using Saitek.Interfaces;

namespace Saitek
{
	public abstract class ControllerBase
	{
		public abstract string GetName(string skinID);

		public virtual System.Drawing.Bitmap GetImage1(string skinID)
		{
			return null;
		}

		public virtual System.Drawing.Bitmap GetImage2(string skinID)
		{
			return null;
		}
	}
}

namespace Saitek.Interfaces
{
	public interface IProfileDevice
	{
		ReadOnlyCollection<IProfileView> Views(string skinID);
	}

	public interface IProfileView
	{
		System.Drawing.Color BackColor { get; set; }
	}
}

namespace Saitek.Helpers
{
	public class ViewInterface
	{
		public readonly bool IsValidResource;

		public ViewInterface(Assembly assembly, string resourceNamespace)
		{
			IsValidResource = System.Array.Exists(assembly.GetManifestResourceNames(), name => name.StartsWith(resourceNamespace + "."));
		}
	}

	public static class GeneralHelpers
	{
		public static System.IO.Stream OpenAssemblyStream(string name, Assembly assembly)
		{
			return assembly.GetManifestResourceStream(name);
		}
	}

	public class View : IProfileView
	{
		public string File;
		public string ResourceNamespace;
		public string IconResource;
		public System.Drawing.Color BackColor { get; set; }
	}

	public static class ViewHelpers
	{
		public static IProfileView GetInitializedView(string viewFile, string resourceNamespace, object reserved, string iconResource)
		{
			return new View { File = viewFile, ResourceNamespace = resourceNamespace, IconResource = iconResource };
		}
	}
}
