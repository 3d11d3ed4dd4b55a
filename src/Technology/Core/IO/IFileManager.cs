/*
 * Path-based text file access: read, write with a success flag, delete, content validation and
 * directory listing.
 */
using System.Collections.Generic;

namespace Technology.Core.IO
{
	public interface IFileManager 
	{ 
		string Read(string path);
		bool Write(string path, string content);
		void Delete(string path);
		bool IsValid(string content);
		List<string> ListDirectory(string path);
	}
}
