// Stand-in for the host CAM application's native MD_CD_PST_Rename_Interop.dll, which reaches into
// the host. Without the host, paths map to themselves: the %MCAMDIR% token stands for the folder
// named by the MCAMDIR environment variable, or for the file system root when it is not set.
// Files refer to each other by UTF-16 "%MCAMDIR%..." entries in zero-padded slots; the file data
// functions list those entries (position, slot length, path) in an XML file.
#include <cstdint>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <dlfcn.h>
#include <fstream>
#include <iterator>
#include <string>
#include <strings.h>
#include <vector>

namespace
{
const char Token[] = "%MCAMDIR%";
const size_t MaxSlot = 520;  // 260 UTF-16 characters
bool logEnabled = false;

struct Entry
{
	long long pos;
	int length;
	std::string path;  // token form, UTF-8
};

std::string McamDir()
{
	const char* dir = getenv("MCAMDIR");
	std::string s = dir ? dir : "";
	while (!s.empty() && s.back() == '/')
		s.pop_back();
	return s;
}

bool CopyOut(const std::string& s, char* buf, int bufSize)
{
	if (bufSize <= 0 || s.size() + 1 > static_cast<size_t>(bufSize))
		return false;
	memcpy(buf, s.c_str(), s.size() + 1);
	return true;
}

std::string ToPath(const std::string& s)
{
	return s.compare(0, strlen(Token), Token) == 0 ? McamDir() + s.substr(strlen(Token)) : s;
}

std::string ToToken(const std::string& s)
{
	std::string dir = McamDir();
	if (s.compare(0, strlen(Token), Token) == 0 || s.empty() || s[0] != '/')
		return s;
	if (s.compare(0, dir.size(), dir) == 0 && (s.size() == dir.size() || s[dir.size()] == '/'))
		return Token + s.substr(dir.size());
	return s;
}

std::string Utf16ToUtf8(const std::vector<unsigned char>& d, size_t from, size_t to)
{
	std::string out;
	for (size_t i = from; i + 1 < to; i += 2)
	{
		uint32_t c = d[i] | (d[i + 1] << 8);
		if (c >= 0xD800 && c < 0xDC00 && i + 3 < to)
		{
			c = 0x10000 + ((c - 0xD800) << 10) + ((d[i + 2] | (d[i + 3] << 8)) - 0xDC00);
			i += 2;
		}
		if (c < 0x80) out += static_cast<char>(c);
		else if (c < 0x800) { out += static_cast<char>(0xC0 | (c >> 6)); out += static_cast<char>(0x80 | (c & 0x3F)); }
		else if (c < 0x10000) { out += static_cast<char>(0xE0 | (c >> 12)); out += static_cast<char>(0x80 | ((c >> 6) & 0x3F)); out += static_cast<char>(0x80 | (c & 0x3F)); }
		else { out += static_cast<char>(0xF0 | (c >> 18)); out += static_cast<char>(0x80 | ((c >> 12) & 0x3F)); out += static_cast<char>(0x80 | ((c >> 6) & 0x3F)); out += static_cast<char>(0x80 | (c & 0x3F)); }
	}
	return out;
}

std::vector<unsigned char> Utf8ToUtf16(const std::string& s)
{
	std::vector<unsigned char> out;
	for (size_t i = 0; i < s.size();)
	{
		unsigned char b = s[i];
		uint32_t c;
		int n;
		if (b < 0x80) { c = b; n = 1; }
		else if (b < 0xE0) { c = b & 0x1F; n = 2; }
		else if (b < 0xF0) { c = b & 0x0F; n = 3; }
		else { c = b & 0x07; n = 4; }
		for (int k = 1; k < n && i + k < s.size(); k++)
			c = (c << 6) | (s[i + k] & 0x3F);
		i += n;
		if (c >= 0x10000)
		{
			c -= 0x10000;
			uint32_t hi = 0xD800 + (c >> 10), lo = 0xDC00 + (c & 0x3FF);
			out.push_back(hi & 0xFF); out.push_back(hi >> 8);
			c = lo;
		}
		out.push_back(c & 0xFF); out.push_back(c >> 8);
	}
	return out;
}

bool ReadAll(const char* file, std::vector<unsigned char>& data)
{
	std::ifstream in(file, std::ios::binary);
	if (!in)
		return false;
	data.assign(std::istreambuf_iterator<char>(in), std::istreambuf_iterator<char>());
	return true;
}

// Every UTF-16 "%MCAMDIR%..." string; its slot runs to the next non-zero byte (at most MaxSlot).
std::vector<Entry> ScanEntries(const std::vector<unsigned char>& d)
{
	std::vector<unsigned char> token = Utf8ToUtf16(Token);
	std::vector<Entry> entries;
	for (size_t i = 0; i + token.size() <= d.size(); i++)
	{
		if (memcmp(&d[i], token.data(), token.size()) != 0)
			continue;
		size_t end = i;
		while (end + 1 < d.size() && (d[end] || d[end + 1]))
			end += 2;
		size_t slotEnd = end;
		while (slotEnd < d.size() && d[slotEnd] == 0 && slotEnd - i < MaxSlot)
			slotEnd++;
		slotEnd -= (slotEnd - i) % 2;
		entries.push_back({ static_cast<long long>(i), static_cast<int>(slotEnd - i), Utf16ToUtf8(d, i, end) });
		i = slotEnd - 1;
	}
	return entries;
}

std::string XmlEscape(const std::string& s)
{
	std::string out;
	for (char c : s)
	{
		switch (c)
		{
		case '&': out += "&amp;"; break;
		case '<': out += "&lt;"; break;
		case '>': out += "&gt;"; break;
		case '"': out += "&quot;"; break;
		default: out += c;
		}
	}
	return out;
}

bool WriteEntriesXml(const char* xmlFile, const std::vector<Entry>& entries)
{
	std::ofstream out(xmlFile, std::ios::binary | std::ios::trunc);
	if (!out)
		return false;
	out << "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Files>\n";
	for (const Entry& e : entries)
		out << "  <Entry Pos=\"" << e.pos << "\" Length=\"" << e.length << "\" Path=\"" << XmlEscape(e.path) << "\" />\n";
	out << "</Files>\n";
	return static_cast<bool>(out);
}

bool WriteEntry(const char* file, long long pos, int length, const std::string& path)
{
	std::vector<unsigned char> data = Utf8ToUtf16(ToToken(path));
	if (data.size() > static_cast<size_t>(length))
		return false;
	data.resize(length, 0);
	FILE* f = fopen(file, "r+b");
	if (!f)
		return false;
	bool ok = fseek(f, pos, SEEK_SET) == 0 && fwrite(data.data(), 1, data.size(), f) == data.size();
	return fclose(f) == 0 && ok;
}

bool SamePath(const std::string& a, const std::string& b)
{
	return strcasecmp(ToPath(a).c_str(), ToPath(b).c_str()) == 0;
}
}

extern "C"
{
int GetMastercamMajorVersion()
{
	return 0;
}

bool IsEmptyDB()
{
	return true;
}

bool GetFileVersion(const char* fileName, int* major, int* minor)
{
	*major = 0;
	*minor = 0;
	std::ifstream in(fileName);
	return static_cast<bool>(in);
}

int GetFileMajorVersion(const char* fileName)
{
	return 0;
}

bool CheckFileIsValidMastercamMCX(const char* fileName, int major, int minor, char* err)
{
	std::ifstream in(fileName);
	if (!in && err)
		err[0] = 0;
	return static_cast<bool>(in);
}

// The machine file's first entry is its control definition; path receives its full path.
char GetMachineAndControlFileData(const char* machFileName, const char* xmlFileName, char* path, int bufSize)
{
	std::vector<unsigned char> data;
	if (!ReadAll(machFileName, data))
		return 0;
	std::vector<Entry> entries = ScanEntries(data);
	if (entries.empty() || !WriteEntriesXml(xmlFileName, entries))
		return 0;
	return CopyOut(ToPath(entries[0].path), path, bufSize) ? 1 : 0;
}

bool GetControlFileData(const char* controlFileName, const char* xmlFileName)
{
	std::vector<unsigned char> data;
	return ReadAll(controlFileName, data) && WriteEntriesXml(xmlFileName, ScanEntries(data));
}

bool UpdateFilename(const char* targetFileName, const char* oldFileName, const char* newFileName,
	long long filePosition, int entrySize, int fixFileExt)
{
	std::vector<unsigned char> data;
	if (!ReadAll(targetFileName, data))
		return false;
	for (const Entry& e : ScanEntries(data))
		if (e.pos == filePosition && SamePath(e.path, oldFileName))
			return WriteEntry(targetFileName, filePosition, entrySize, newFileName);
	return false;
}

int GetCHookDir(char* dir, int bufLength)
{
	Dl_info info;
	if (!dladdr(reinterpret_cast<void*>(&GetCHookDir), &info) || !info.dli_fname)
		return 0;
	std::string s = info.dli_fname;
	s = s.find('/') == std::string::npos ? "." : s.substr(0, s.rfind('/'));
	return CopyOut(s, dir, bufLength) ? static_cast<int>(s.size()) : 0;
}

bool UpdatePostFilenameInControl(const char* machineFileName, const char* controlFileName,
	const char* oldPostFileName, const char* newPostFileName)
{
	std::vector<unsigned char> data;
	if (!ReadAll(controlFileName, data))
		return false;
	bool found = false;
	for (const Entry& e : ScanEntries(data))
		if (SamePath(e.path, oldPostFileName))
			found = WriteEntry(controlFileName, e.pos, e.length, newPostFileName) || found;
	return found;
}

void EnableLog(int enableLogging)
{
	logEnabled = enableLogging != 0;
}

int COM_ErrorMsg(int result, char* dir)
{
	if (dir)
		dir[0] = 0;
	return result;
}

bool PathToToken(char* path, int bufSize)
{
	return CopyOut(ToToken(path), path, bufSize);
}

bool TokenToPath(char* path, int bufSize)
{
	return CopyOut(ToPath(path), path, bufSize);
}

// No size is passed: the caller's buffer must hold the folder.
int GetCurrentMCDir(char* dir)
{
	std::string s = McamDir();
	strcpy(dir, s.empty() ? "/" : s.c_str());
	return static_cast<int>(strlen(dir));
}

void GetDialogHelp(const char* helpFileName, int hlpId)
{
	printf("[help] %s, topic %d\n", helpFileName, hlpId);
	fflush(stdout);
}

bool RenameControlTagForMDCDPSTRename(char* path, char* oldTag, char* newTag)
{
	return true;
}
}
