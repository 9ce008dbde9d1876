/*
 * Manages membership of one directory group, whose entry is the configured LDAP server path, using
 * options read from SystemOptions. Each public method binds to the group entry with the configured
 * update account and scans its uniquemember values case-insensitively for the user's distinguished
 * name. That name is built by putting the user name in place of "{}" in the LDAPUserName template,
 * and each outcome is reported through a ref message. AddUserToGroup first confirms the user
 * exists by a uid search. Adding and removing also update the user's own groupmembership attribute
 * once the group change is committed.
 */
using System;
using System.DirectoryServices;
using System.Text;

namespace Alvavik.BusinessHybrid.Security
{
  public class RedLDAPFunctions
  {
    /// <summary>
    /// Returns false with no message when no update account is set, and false with the exception
    /// text when binding or reading fails; only a uniquemember value equal to the search term gives
    /// true.
    /// </summary>
    public static bool IsUserMemberOfGroup(string userName, ref string message)
    {
      string adserver =SystemOptions.Instance.LDAPServer;
      string adusername = SystemOptions.Instance.LDAPUpdateUserName;
      if (adusername == string.Empty)
        return false;
      string adpassword = SystemOptions.Instance.LDAPUpdateUserPassword;
      // LDAPUserName is a template; e.g. with "cn={},ou=people" and user "user1" the term is
      // "cn=user1,ou=people".
      string adsearchTerm = SystemOptions.Instance.LDAPUserName.Replace("{}", userName);
      try
      {
        DirectoryEntry _de = new DirectoryEntry(adserver, adusername, adpassword, AuthenticationTypes.ServerBind);

        foreach (object hj in _de.Properties)
        {
          if (hj is PropertyValueCollection && ((PropertyValueCollection)hj).PropertyName.ToLower() == "uniquemember")
          {
            // PropertyValueCollection.Value is an object[] when the attribute holds several values
            // and the bare value when it holds one, so the type name text tells the two shapes
            // apart.
            if (((PropertyValueCollection)hj).Value.ToString().ToLower() == "system.object[]")
            {
              foreach (object hjValue in (object[])((PropertyValueCollection)hj).Value)
              {
                string hjValueString = hjValue.ToString();
                if (hjValueString.ToString().ToLower() == adsearchTerm.ToLower())
                {
                  message = "User: " + adsearchTerm + "is part of the group: " + adserver;
                  return true;
                }
              }
            }
            else if (((PropertyValueCollection)hj).Value.ToString().ToLower() == adsearchTerm.ToLower())
            {
              message = "User: " + adsearchTerm + "is part of the group: " + adserver;
              return true;
            }
          }
        }

        // Reached only when no value matched, so the method still returns false.
        message = "User: " + adsearchTerm + "is not part of the group: " + adserver;
      }
      catch (Exception e)
      {
        message = e.Message;
        return false;
      }
      return false;
    }
    
    public static bool AddUserToGroup(string userName, ref string message)
    {
      // Validation comes before the update-account check; when no update account is set,
      // isUserValid returns true and this method then returns true as well.
      if(! RedLDAPFunctions.isUserValid(userName))
        {
        message = "Invalid user";
        return false;
        }
      string ldapServer = SystemOptions.Instance.LDAPServer;
      string ldapUpdateName = SystemOptions.Instance.LDAPUpdateUserName;
      if (ldapUpdateName == string.Empty)
        return true;
      string ldapUpdatePassword = SystemOptions.Instance.LDAPUpdateUserPassword;
      string ldapSearchTerm = SystemOptions.Instance.LDAPUserName.Replace("{}",userName);
      try
      {
        DirectoryEntry _de = new DirectoryEntry(ldapServer, ldapUpdateName, ldapUpdatePassword, AuthenticationTypes.ServerBind);
          foreach (object hj in _de.Properties)
          {
            if (hj is PropertyValueCollection && ((PropertyValueCollection)hj).PropertyName.ToLower() == "uniquemember")
            {
              if (((PropertyValueCollection)hj).Value.ToString().ToLower() == "system.object[]")
              {
                foreach (object hjValue in (object[])((PropertyValueCollection)hj).Value)
                {
                  string hjValueString = hjValue.ToString();
                  if (hjValueString.ToString().ToLower() == ldapSearchTerm.ToLower())
                  {
                    // An existing membership counts as success and nothing is written.
                    message = "User: " + ldapSearchTerm + " is already in the group " + ldapServer;
                    return true;
                  }
                }
              }
              else
              {
                string hjValueString =((PropertyValueCollection)hj).Value.ToString().ToLower();
                if (hjValueString.ToString().ToLower() == ldapSearchTerm.ToLower())
                {
                  message = "User: " + ldapSearchTerm + " is already in the group " + ldapServer;
                  return true;
                }
              }
            }
          }
          // The group entry is committed before the user entry is touched, so if the user update
          // then fails the user stays in uniquemember while the method returns false.
          _de.Properties["uniquemember"].Add(ldapSearchTerm);

          _de.CommitChanges();
          // Set the user's primary group
          DirectoryEntry _deUser = new DirectoryEntry(SystemOptions.Instance.LDAPUserServerAndGroup.Replace("{}", userName), ldapUpdateName, ldapUpdatePassword, AuthenticationTypes.ServerBind);

          // The user entry path comes from the LDAPUserServerAndGroup template with the bare user
          // name, not the full search term; its groupmembership is overwritten with the single
          // configured LDAPGroup value.
          _deUser.Properties["groupmembership"].Value = SystemOptions.Instance.LDAPGroup;
          _deUser.CommitChanges();
          message = "User: " + ldapSearchTerm + " is added to the group " + ldapServer;
      }
      catch (Exception ex)
      {
        message = "Add to Group failed" + Environment.NewLine + ex.Message;
        return false;
      }
      return true;
    }
    
    /// <summary>
    /// Searches LDAPPublicServer for an entry whose uid equals the escaped user name; any
    /// exception, including a failed bind, gives false, and an unset update account gives true
    /// without searching.
    /// </summary>
    public static bool isUserValid(string userName)
    {
      string Address = SystemOptions.Instance.LDAPPublicServer;
      string publicUsername = SystemOptions.Instance.LDAPUpdateUserName;
      if (publicUsername == string.Empty)
        return true;
      string publicPassword = SystemOptions.Instance.LDAPUpdateUserPassword;

      try
      {
        DirectoryEntry _de = new DirectoryEntry(Address, publicUsername, publicPassword, AuthenticationTypes.ServerBind);
        DirectorySearcher dirSearch = new DirectorySearcher();
        dirSearch.SearchRoot = _de;
        // Escaping keeps the name from changing the filter's structure; e.g. "a*b" becomes
        // (uid=a\2ab) and matches only that literal name.
        dirSearch.Filter = "(uid="+ EscapeLdapFilterValue(userName) + ")";
        SearchResult srcResult = dirSearch.FindOne();
        if (srcResult.GetDirectoryEntry() != null)
          return true;
        return false;
      }
      catch (Exception)
      {

        return false;
      }
    }

    /// <summary>
    /// Replaces backslash, asterisk, both parentheses and NUL with a backslash and two hex digits;
    /// null yields an empty string, so the filter becomes (uid=).
    /// </summary>
    private static string EscapeLdapFilterValue(string value)
    {
      if (value == null)
        return string.Empty;
      StringBuilder escaped = new StringBuilder();
      foreach (char c in value)
      {
        switch (c)
        {
          case '\\': escaped.Append("\\5c"); break;
          case '*': escaped.Append("\\2a"); break;
          case '(': escaped.Append("\\28"); break;
          case ')': escaped.Append("\\29"); break;
          case '\0': escaped.Append("\\00"); break;
          default: escaped.Append(c); break;
        }
      }
      return escaped.ToString();
    }

    public static bool RemoveUserFromGroup(string userName, ref string message)
    {
      string ldapServer = SystemOptions.Instance.LDAPServer;
      string ldapUpdateName = SystemOptions.Instance.LDAPUpdateUserName;
      if (ldapUpdateName == string.Empty)
        return true;
      string ldapUpdatePassword = SystemOptions.Instance.LDAPUpdateUserPassword;
      string ldapSearchTerm = SystemOptions.Instance.LDAPUserName.Replace("{}", userName);
      try
      {
        DirectoryEntry _de = new DirectoryEntry(ldapServer, ldapUpdateName, ldapUpdatePassword, AuthenticationTypes.ServerBind);
        // userFound chooses between removing and only reporting absence; either way the method
        // returns true unless an exception occurred.
        bool userFound = false;
          foreach (object hj in _de.Properties)
          {
            if (hj is PropertyValueCollection && ((PropertyValueCollection)hj).PropertyName.ToLower() == "uniquemember")
            {
              if (((PropertyValueCollection)hj).Value.ToString().ToLower() == "system.object[]")
              {
                foreach (object hjValue in (object[])((PropertyValueCollection)hj).Value)
                {
                  string hjValueString = hjValue.ToString();
                  if (hjValueString.ToString().ToLower() == ldapSearchTerm.ToLower())
                  {
                    userFound = true;
                    break;
                  }
                }
              }
              else
              {
                string hjValueString =((PropertyValueCollection)hj).Value.ToString().ToLower();
                if (hjValueString.ToString().ToLower() == ldapSearchTerm.ToLower())
                {
                  userFound = true;
                  break;
                }
              }
            }
          }
        if (userFound)
        {
          // Removes the same full search term that AddUserToGroup writes, committing the group
          // before the user's groupmembership is cleared.
          _de.Properties["uniquemember"].Remove(ldapSearchTerm);
          _de.CommitChanges();
          DirectoryEntry _deUser = new DirectoryEntry(SystemOptions.Instance.LDAPUserServerAndGroup.Replace("{}", userName), ldapUpdateName, ldapUpdatePassword, AuthenticationTypes.ServerBind);

          PropertyValueCollection pvc = _deUser.Properties["groupmembership"];
          if (pvc != null)
          {
            pvc.Value = null;
            _deUser.CommitChanges();
          }
          message = "User: " + ldapSearchTerm + " removed from group: " + ldapServer;
        }
        else
        {
          message = "User: " + ldapSearchTerm + " is not part of the group: " + ldapServer;
        }
      }
      catch (Exception ex)
      {
        message = "Remove from Group failed" + Environment.NewLine + ex.Message;
        return false;
      }
      return true;

    }


  }
}
