/*
 * Parts of a resource path: prefix, BasePathID, suffix and file extension.
 */
namespace DB
{
	public interface IResourcePath
	{
		string GetPrefix();
		BasePathID GetBasePath();
		string GetSuffix();
		string GetFileExt();
	}

}
