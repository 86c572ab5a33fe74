/*
 * Keeps the application's users in one string setting, Config.Users, where records are joined by
 * '&' and each record is a display name, a logon name and an MD5 hash of the password, separated
 * by commas. Each method splits that string and looks at the record whose first field matches.
 * Edits, renames and deletes rebuild the whole string and write it back. Adding a user or logging
 * on also creates a matching person in PerOrgSys when none exists. Renaming during initial setup
 * also renames that person and opens a cash account for them.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Selvetix.Finance.DataAccess;
using Selvetix.Finance.BusinessFacade;
using System.Collections.Specialized;
namespace Selvetix.Finance.WinUI.Framework
{
    /// <summary>
    /// Static helpers over Config.Users; the class holds no state of its own.
    /// </summary>
    internal sealed class Users
    {

        public static bool add(string name, string logonName, string pw)
        {
            // The new record is appended after a leading '&'. No duplicate check is made here, so
            // isHaveTheUser is a separate step.
            Config.Users += "&" + name + "," + logonName + "," + Comm.getMD5(pw);
            // A person record is created only when PerOrgSys has none for this name, so re-adding
            // a name does not duplicate it.
            if (!PerOrgSys.isHaveFinacePer(name))
            {
                PerOrgSys.add(new PerOrgInfo("", name, (byte)0, "添加用户自动添加"));
            }
            return true;
        }
        public static string getLogonNameByName(string name)
        {
            string[] users = Config.Users.Split('&');
            // Returns the logon name of the first record whose display name matches, or an empty
            // string if none does.
            foreach (string s in users)
            {
                string[] user = s.Split(',');
                if (user[0] == name)
                {
                    return user[1];
                }
            }
            return "";
        }
        public static bool isHaveTheUser(string name)
        {
            string[] users = Config.Users.Split('&');
            foreach (string s in users)
            { if (s.Substring(0, s.IndexOf(',')) == name) return true; }
            return false;
        }
        public static bool eidt(string name, string logonName, string pw, bool isNewPw)
        {
            string[] users = Config.Users.Split('&');
            for (int i = 0; i < users.Length; i++)
            {
                string[] user = users[i].Split(',');
                if (user[0] == name)
                {
                    // When isNewPw is false the stored hash is kept, so the password is left
                    // unchanged. Only the first matching record is replaced.
                    users[i] = name + "," + logonName + "," + (isNewPw ? Comm.getMD5(pw) : user[2]);
                    break;
                }
            }
            StringBuilder sb = new StringBuilder();
            foreach (string s in users)
            {
                sb.Append(s + "&");
            }
            // Each record was appended with a trailing '&', so the last character is dropped. If
            // no record matched, the same list is written back.
            Config.Users = sb.Remove(sb.Length - 1, 1).ToString();
            return true;
        }
        public static bool eidtNameByInitPer(string oldName, string newName, string logonName,
                                             string pw, bool isNewPw, string balance)
        {
            string[] users = Config.Users.Split('&');
            for (int i = 0; i < users.Length; i++)
            {
                string[] user = users[i].Split(',');
                if (user[0] == oldName)
                {
                    users[i] = newName + "," + logonName + "," + (isNewPw ? Comm.getMD5(pw) : user[2]);
                    break;
                }
            }
            StringBuilder sb = new StringBuilder();
            foreach (string s in users)
            {
                sb.Append(s + "&");
            }
            Config.Users = sb.Remove(sb.Length - 1, 1).ToString();

            // One new id is used both for the renamed person and as the account's ownerID, which
            // links the new account to that person.
            string id = DAHelper.getID();
            PerOrgSys.perNameEdit(oldName, newName, id);

            NameValueCollection paraAccInfo = new NameValueCollection();
            {
                string accName = newName + MoneyTypeSys.DefMoney + "现金账户";
                paraAccInfo.Add("name", accName);
                paraAccInfo.Add("remark", "初始现金账户");
                paraAccInfo.Add("ownerID", id);
                paraAccInfo.Add("moneyName", MoneyTypeSys.DefMoney);
                paraAccInfo.Add("balance", balance);
                paraAccInfo.Add("beginDate", DateTime.Now.ToShortDateString());
                paraAccInfo.Add("inRemark", accName);
                paraAccInfo.Add("outAccID", "");
                paraAccInfo.Add("outRemark", "");
                // The out argument overwrites accName, and the method returns true whatever create
                // produced.
                new AccMoneySys().create(paraAccInfo, null, out accName);
                return true;
            }
        }
        public static bool eidtName(string oldName, string newName)
        {
            string[] users = Config.Users.Split('&');
            for (int i = 0; i < users.Length; i++)
            {
                string[] user = users[i].Split(',');
                if (user[0] == oldName)
                {
                    // Only the display name changes; the logon name and password hash are kept.
                    users[i] = newName + "," + user[1] + "," + user[2];
                    break;
                }
            }
            StringBuilder sb = new StringBuilder();
            foreach (string s in users)
            {
                sb.Append(s + "&");
            }
            Config.Users = sb.Remove(sb.Length - 1, 1).ToString();
            return true;
        }
        public static bool del(string name)
        {
            string[] users = Config.Users.Split('&');
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < users.Length; i++)
            {
                string[] user = users[i].Split(',');
                // Unlike the edit methods, this keeps going after a match, so every record with
                // this name is removed.
                if (user[0] != name)
                {
                    sb.Append(users[i] + "&");
                }
            }
            Config.Users = sb.Remove(sb.Length - 1, 1).ToString();
            return true;
        }
        public static bool validLogon(string loginName, string pw)
        {
            // The typed password is hashed first, so it is compared with the stored hash. The
            // match is made on logon name and hash, not on display name.
            string md5Pw = Comm.getMD5(pw);
            string[] users = Config.Users.Split('&');
            foreach (string s in users)
            {
                string[] user = s.Split(',');
                if (user[1] == loginName && user[2] == md5Pw)
                {
                    if (!PerOrgSys.isHaveFinacePer(user[0]))
                    {
                        PerOrgSys.add(new PerOrgInfo("", user[0], (byte)0, "系统自动添加的登录用户"));
                    }
                    LogSys.logAdd("登录", user[0]);
                    // On success the display name becomes the current user, after the logon has
                    // been logged.
                    Config.UserName = user[0];
                    return true;
                }
            }
            return false;
        }
    }
}
