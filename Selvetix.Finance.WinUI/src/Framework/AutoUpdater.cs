/*
 * Reads a local update-settings XML next to the executable, loads the server update list whose URL
 * it names, and returns the files whose timestamp is newer than the recorded last update time.
 * UpdateFile turns each remote file element into read-only values. setLastTime rewrites that
 * recorded time, so files returned by getUpdateFile are skipped on later checks once it has been
 * called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Selvetix.Finance.WinUI.Framework
{
    /// <summary>
    /// 系统AutoUpdater升级类
    /// </summary>
    internal static class AutoUpdater
    {
        #region Fields

        /// <summary>
        /// Begins with a backslash because it is appended directly to Application.StartupPath,
        /// which carries no trailing separator.
        /// </summary>
        private const string updateXmlPath = @"\SysUpdate.xml";

        #endregion

        #region Methods

        /// <summary>
        /// 标记系统最后升级时间
        /// </summary>
        internal static void setLastTime()
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(Application.StartupPath + updateXmlPath);

            XmlNode selectNode = xDoc.SelectSingleNode("//LastTime");
            // Stored in a format that getUpdateFile reads back with DateTime.Parse.
            selectNode.InnerText = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            xDoc.Save(Application.StartupPath + updateXmlPath);
        }

        /// <summary>
        /// 得到所有的待更新文件
        /// </summary>
        /// <returns></returns>
        internal static List<UpdateFile> getUpdateFile(out string msg)
        {
            msg = "ok";
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(Application.StartupPath + updateXmlPath);

            // The local file must contain Url and LastTime elements; if either is missing,
            // SelectSingleNode gives null and the InnerText access throws here.
            string Url = xDoc.SelectSingleNode("//Url").InnerText;
            DateTime lastTime = DateTime.Parse(xDoc.SelectSingleNode("//LastTime").InnerText);

            XmlDocument remoteDoc = new XmlDocument();
            // With no resolver, external DTDs or entities referenced by the remote document are
            // not fetched.
            remoteDoc.XmlResolver = null;
            try
            {
                remoteDoc.Load(Url);
            }
            catch (Exception ex)
            {
                // A failed load is reported through msg rather than thrown; callers tell this null
                // apart from the empty-result null by msg not being "ok".
                msg = ex.Message;
                return null;
            }

            XmlNodeList xmlNodes = remoteDoc.SelectNodes("//updateFiles/file");

            List<UpdateFile> updateFiles = new List<UpdateFile>();
            UpdateFile UF;
            foreach (XmlNode node in xmlNodes)
            {
                UF = new UpdateFile(node);

                // The comparison is strict, so a file stamped exactly at LastTime is not returned
                // again.
                if (UF.FileTime > lastTime)
                    updateFiles.Add(UF);
            }

            // Returns null, not an empty list, when nothing is newer.
            if (updateFiles.Count >= 1)
                return updateFiles;

            return null;
        }
        #endregion
    }
    /// <summary>
    /// 升级文件信息类，服务器端有效
    /// </summary>
    public sealed class UpdateFile
    {
        #region Fields

        private string _name;
        private string _serverUrl;
        private string _clientPath;
        private int _size;
        private DateTime _fileTime;
        private bool _isCloseMain;
        private bool _isRun;
        private string _remark;
        private string _ver;
        #endregion

        #region Construct

        /// <summary>
        /// Every listed attribute must be present and parse as its type (size as int, fileTime as a
        /// date, the two flags as true or false); otherwise the constructor throws.
        /// </summary>
        public UpdateFile(XmlNode node)
        {
            XmlAttributeCollection proper = node.Attributes;

            _name = proper["name"].Value;
            _serverUrl = proper["serverUrl"].Value;
            _clientPath = proper["clientPath"].Value;
            _size = int.Parse(proper["size"].Value);
            _fileTime = DateTime.Parse(proper["fileTime"].Value);
            _isCloseMain = bool.Parse(proper["isCloseMain"].Value);
            _isRun = bool.Parse(proper["isRun"].Value);
            _ver = proper["ver"].Value;

            // The remark is the element's text content, not an attribute.
            _remark = node.InnerText;
        }
        #endregion

        #region Propetry

        public string Name
        {
            get { return _name; }
        }
        public string ServerUrl
        {
            get { return _serverUrl; }
        }
        public string ClientPath
        {
            get { return _clientPath; }
        }
        public int FileSize
        {
            get { return _size; }
        }
        public DateTime FileTime
        {
            get { return _fileTime; }
        }
        public bool IsCloseMain
        {
            get { return _isCloseMain; }
        }
        public bool IsRun
        {
            get { return _isRun; }
        }
        public string Remark
        {
            get { return _remark; }
        }

        public string Ver
        {
            get { return _ver; }
        }
        #endregion
    }
}
