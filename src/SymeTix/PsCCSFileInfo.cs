/*
 * Holds the parts of a file path and turns a '.v' style extension into the '.CpXv' form. The path
 * constructor splits the path and takes a two-character version and a one-character file type from
 * the extension through SubstrateFileVersionInExtension. That method returns the version and sets
 * FileType as a side effect. After rewriting the extension, the conversion runs the same parser
 * again.
 */
using System;
using System.IO;
using PsCpUtility;
using SymeTix.Parser;

namespace SymeTix
{
    public class PsCCSFileInfo
    {
        private string m_strFileNameWithPath = string.Empty;
        private string m_strLockFileNameWithPath = string.Empty;
        private string m_strFileDirectory = string.Empty;
        private string m_strFileName = string.Empty;
        private string m_strFileExtention = string.Empty;
        private string m_strFileVersion = string.Empty;
        private string m_strFileType = string.Empty;

        public string FileNameWithPath { get => m_strFileNameWithPath; set => m_strFileNameWithPath = value; }
        public string LockFileNameWithPath { get => m_strLockFileNameWithPath; set => m_strLockFileNameWithPath = value; }
        public string FileDirectory { get => m_strFileDirectory; set => m_strFileDirectory = value; }
        public string FileName { get => m_strFileName; set => m_strFileName = value; }
        public string FileExtention { get => m_strFileExtention; set => m_strFileExtention = value; }
        public string FileVersion { get => m_strFileVersion; set => m_strFileVersion = value; }
        public string FileType { get => m_strFileType; set => m_strFileType = value; }

        public PsCCSFileInfo()
        {  }

        public PsCCSFileInfo(string fileNameWithPath)
        {
            m_strFileNameWithPath = fileNameWithPath;
            m_strFileDirectory = Path.GetDirectoryName(fileNameWithPath);
            m_strFileName = Path.GetFileNameWithoutExtension(fileNameWithPath);
            m_strFileExtention = Path.GetExtension(fileNameWithPath);
            // With extension .v03A, this returns version 03 and sets the type field to A.
            m_strFileVersion = SubstrateFileVersionInExtension(m_strFileExtention);
            // The lock path is the full path with '.lock' appended, e.g. data\part.v03A gives
            // data\part.v03A.lock.
            m_strLockFileNameWithPath = m_strFileNameWithPath + ".lock";
        }

        public PsCCSFileInfo(PsCCSFileInfo fileInfoCopied)
        {
            m_strFileNameWithPath = fileInfoCopied.FileNameWithPath;
            m_strFileDirectory = fileInfoCopied.FileDirectory;
            m_strFileName = fileInfoCopied.FileName;
            m_strFileExtention = fileInfoCopied.FileExtention;
            // Version and type are derived again from the copied extension rather than copied from
            // FileVersion and FileType.
            m_strFileVersion = SubstrateFileVersionInExtension(m_strFileExtention);
            m_strLockFileNameWithPath = fileInfoCopied.LockFileNameWithPath;
        }

        public void ChangeFileNameDravatixToCpFormat(string strVariant)
        {
            try
            {
                char chFileType = FileExtention[FileExtention.Length - 1];
                // Removes '.v' and the final type character, so .v03A becomes 03 and the new
                // extension is .CpXv03A.
                string strFileVersionWithoutVariant = FileExtention.Replace(".v", "").Substring(0, (FileExtention.Replace(".v", "").Length - 1));
                string strNewFileExtention = string.Format(".CpXv{0}{1}", strFileVersionWithoutVariant, chFileType);

                // String.Replace swaps every occurrence of the old extension text in the full
                // path.
                m_strFileNameWithPath = m_strFileNameWithPath.Replace(m_strFileExtention, strNewFileExtention);
                m_strFileExtention = strNewFileExtention;
                m_strFileVersion = SubstrateFileVersionInExtension(m_strFileExtention);
            }
            catch (Exception ex)
            {
                // An empty extension makes the index Length - 1 negative and lands here before any
                // field has changed.
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed change the file extension to 'CpXml'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black);
            }

        }

        public string SubstrateFileVersionInExtension(string strFileExtension)
        {
            string strVersion = string.Empty;

            try
            {

                // Substring(1) throws on an empty extension, and Substring(1, 4) throws on one
                // shorter than five characters such as .txt; both reach the catch and return an
                // empty version.
                if (strFileExtension.Substring(1) == "CpXml")
                {
                    strVersion = "01";
                    m_strFileType = PsCCSDefineFileType.CORE.ToString();
                }
                else if (strFileExtension.Substring(1, 4) == "CpXv")
                {
                    // For .CpXv03A, characters 5-6 give version 03 and character 7 gives type A.
                    strVersion = strFileExtension.Substring(5, 2);
                    m_strFileType = strFileExtension.Substring(7, 1);
                }
                else if (strFileExtension[1] == 'v')
                {
                    // For .v03A, characters 2-3 give version 03 and character 4 gives type A.
                    strVersion = strFileExtension.Substring(2, 2);
                    m_strFileType = strFileExtension.Substring(4, 1);
                }
                // An extension that matches no branch returns an empty version and leaves the type
                // field unchanged.
                return strVersion;
            }
            catch (Exception ex)
            {
                CpUtilTextMessageEdit.UtilTextMsgToConsole("Failed change the file version to 'CpXml'.", ConsoleColor.Red);
                CpUtilTextMessageEdit.UtilTextMsgToConsole(string.Format("\t- Reason : {0}", ex.ToString()), ConsoleColor.Black);
                return strVersion;
            }
        }
    }
}
