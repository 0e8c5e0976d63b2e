/*
 * Looks up one key in a UTF-8 INI file by scanning it line by line, rereading the whole file on
 * every call.
 */
using System.IO;
using System.Text;

namespace RadioCps
{
    /// <summary>
    /// 读取INI格式的配置文件和语言文件（UTF-8）
    /// </summary>
    public static class IniHelper
    {
        //当前读取的文件路径
        public static string FilePath = "";

        /// <summary>
        /// 返回[section]中key=的值；文件、节或键不存在时返回""
        /// </summary>
        public static string GetIniKeyValue(string section, string key)
        {
            if (!File.Exists(FilePath))
                return "";

            bool inSection = false;
            foreach (string line in File.ReadAllLines(FilePath, Encoding.UTF8))
            {
                string text = line.Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    // A later header with the same name turns matching back on; section and key
                    // names are compared case-sensitively.
                    inSection = text.Substring(1, text.Length - 2).Trim() == section;
                }
                else if (inSection)
                {
                    int pos = text.IndexOf('=');
                    // The check pos > 0 skips lines that start with "="; for "a = b = c" the key
                    // is "a" and the value is "b = c".
                    if (pos > 0 && text.Substring(0, pos).Trim() == key)
                        return text.Substring(pos + 1).Trim();
                }
            }
            return "";
        }
    }
}
