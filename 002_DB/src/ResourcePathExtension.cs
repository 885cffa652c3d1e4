/*
 * Builds resource paths from an IResourcePath's parts in a fixed order: base path, a slash,
 * prefix, id, suffix, then a dot and the extension when the extension is non-empty.
 * ResourcePathUtil holds the builders, and ResourcePathExtension forwards to them so they can be
 * called as extension methods.
 */
using System.Text;

namespace DB
{
	public static class ResourcePathUtil
	{
		public static string MakePath(IResourcePath resourcePath, string id)
		{
			StringBuilder result = new StringBuilder();
		 
			result.Append(resourcePath.GetBasePath().GetPath());
			result.Append("/");
			result.Append(resourcePath.GetPrefix());
			result.Append(id);
			result.Append(resourcePath.GetSuffix());

			// Example: base "a/b", prefix "icon_", id "01", empty suffix and extension "png" give
			// "a/b/icon_01.png". With an empty extension the result is "a/b/icon_01", with no
			// trailing dot.
			if(!string.IsNullOrEmpty(resourcePath.GetFileExt()))
			{
				result.Append(".");
				result.Append(resourcePath.GetFileExt());
			}

			return result.ToString();
		}
		
		public static string MakeFileName(IResourcePath resourcePath, string id)
		{
			StringBuilder result = new StringBuilder();
		 
			result.Append(resourcePath.GetPrefix());
			result.Append(id);
			result.Append(resourcePath.GetSuffix());

			if(!string.IsNullOrEmpty(resourcePath.GetFileExt()))
			{
				result.Append(".");
				result.Append(resourcePath.GetFileExt());
			}

			return result.ToString();
		}
		
		/// <summary>
		/// Same steps as MakeFileName without the extension step, so no dot is added here.
		/// </summary>
		public static string MakeFileNameWithoutExtension(IResourcePath resourcePath, string id)
		{
			StringBuilder result = new StringBuilder();
		 
			result.Append(resourcePath.GetPrefix());
			result.Append(id);
			result.Append(resourcePath.GetSuffix());

			return result.ToString();
		}
	}
	
	public static class ResourcePathExtension
	{
		public static string MakePath(this IResourcePath self, string id)
		{
			return ResourcePathUtil.MakePath(self, id);
		}
		
		public static string MakeFileName(this IResourcePath self, string id)
		{
			return ResourcePathUtil.MakeFileName(self, id);
		}
		
		public static string MakeFileNameWithoutExtension(this IResourcePath self, string id)
		{
			return ResourcePathUtil.MakeFileNameWithoutExtension(self, id);
		}
	}

}
