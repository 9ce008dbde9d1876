/*
 * Translates interface text between languages. TranslateMessage(string) is the main path. It
 * strips '&', lifts bracketed variable parts out of the message and looks the remaining template
 * up. Outside training mode the lookup uses a file-based resource set for the user's language; in
 * training mode it uses two database tables. It then puts the variable parts back and removes the
 * brackets. In training mode an unknown message is stored by AddNewMessage together with machine
 * translations that GoogleTranslateMessage fetches for six languages. The resource manager and
 * data objects are static, created on first use and shared by all callers.
 */
using System;
using System.Linq;
using System.Resources;
using System.IO;
using Alvavik.BusinessHybrid;
using System.Net;
using Alvavik.SystemFramework;
using System.Data;
using MyGeneration.dOOdads;
using System.Collections;

namespace Alvavik.BusinessHybrid.Language
{
  public class Language
  {



    public static string TranslateWord(string Word,string SourceLanguage, string TargetLanguage)
    {
      DataTable dt = new DataTable(Path.GetFileNameWithoutExtension(SourceLanguage + "-" + TargetLanguage));

      dt.Columns.Add("English");
      dt.Columns.Add("Translation");
      string Filename = SourceLanguage + "-" + TargetLanguage + ".xml";
      if (!File.Exists(Filename))
      {
        return Filename + " not found.";
      }
      dt.ReadXml(Filename);
      // Single quotes are doubled so a quote in the word stays inside the filter's string literal,
      // e.g. O'Neil becomes English = 'O''Neil'; a null Word searches for the empty string.
      DataRow[] dra = dt.Select("English = '" + (Word ?? string.Empty).Replace("'", "''") + "'");
      if (dra.Length == 0)
      {
        return Word + " not found";
      }
      return dra[0]["Translation"].ToString();
    }


    /// <summary>
    /// This overload ignores both language arguments and returns Message unchanged.
    /// </summary>
    public static string TranslateMessage(string Message, string SourceLanguage, string TargetLanguage)
    {
      return Message;
    }

    /// <summary>
    /// Created once, on the first non-training call, and reused for every later call because it is
    /// only rebuilt while null.
    /// </summary>
    static public ResourceManager messagesResource;
    static ProficioMessagesData proficioMessagesData;
    static LanguageData languageData;
    /// <summary>
    /// Created together with the data objects in training mode and consulted before AddNewMessage
    /// is called.
    /// </summary>
    static System.Collections.Hashtable alreadyChecked;


    static public string TranslateMessage(string Message)
    {
      // An empty message, or no SystemOptions instance, is returned as is, brackets included.
      if (Message == String.Empty || SystemOptions.Instance== null)
      {
        return Message;
      }
      // English outside training mode skips any lookup and only removes the bracket characters.
      if (SystemOptions.Instance.UserOverrideLanguage.ToLower() == "english" && ! SystemOptions.Instance.LanguageTrainingMode)
      {
        return fixMessage(Message);
      }
      string MessageCode;

      if (messagesResource == null && ! SystemOptions.Instance.LanguageTrainingMode)
      {
        MessageCode = GetLanguageCode( SystemOptions.Instance.UserOverrideLanguage);
        // Loads resources with base name 'Messages.' plus the culture code, e.g. 'Messages.fr-FR',
        // from the current directory.
        messagesResource = ResourceManager.CreateFileBasedResourceManager("Messages." + MessageCode, Environment.CurrentDirectory, null);
      }
      // '&' is removed only from the lookup key; the original Message keeps it for the fallback
      // further down.
      string ParsedMessage = Message.Replace("&","");
      // One slot per ']' in the message; RemoveVariablePart fills each slot with the text between
      // a '[' and its ']'.
      int Occurs = RedString.GetOccurs(Message, "]");
      string[] VariableParts = new string[Occurs];
      if (Occurs > 0)
      {
        // Example: 'Save [Report1] now?' gives the key 'Save [] now?' and parts ['Report1']. The
        // key is rebuilt from Message here, so it keeps any '&'.
        ParsedMessage = RemoveVariablePart(Message, ref VariableParts);
      }

      string translation = "";
      if (SystemOptions.Instance.LanguageTrainingMode)
      {
        ParsedMessage = ParsedMessage.Replace("!!","");
        if (proficioMessagesData == null)
        {
          proficioMessagesData = new ProficioMessagesData();
          proficioMessagesData.ConnectionString = ConnectionStringTools.DbfConnectionString;
          languageData = new LanguageData();
          languageData.ConnectionString = ConnectionStringTools.DbfConnectionString;
          // Loads at most one row up front, then sets Top back to -1 so later lookups are not
          // limited.
          languageData.Query.Top = 1;
          languageData.Query.Load();
          languageData.Query.Top = -1;
          alreadyChecked = new System.Collections.Hashtable();
        }
        
        // Finds the message text in the messages table, then matches its id with the user's
        // language in the language table.
        proficioMessagesData.Where.WhereClauseReset();
        proficioMessagesData.Where.Message.Value = ParsedMessage;
        proficioMessagesData.Where.Message.Operator = WhereParameter.Operand.Equal;
        proficioMessagesData.Query.Load();
        if (proficioMessagesData.DefaultView.Count > 0)
        {
          languageData.Where.WhereClauseReset();
          languageData.Where.MessageID.Value = (int)proficioMessagesData.DefaultView[0]["id"];
          languageData.Where.MessageID.Operator = WhereParameter.Operand.Equal;
          languageData.Where.Language.Value = SystemOptions.Instance.UserOverrideLanguage;
          languageData.Where.Language.Operator = WhereParameter.Operand.Equal;
          languageData.Where.Language.Conjuction = WhereParameter.Conj.And;
          languageData.Query.Load();
          if (languageData.DefaultView.Count > 0)
          {
            translation = languageData.DefaultView[0]["Message"].ToString();
            ParsedMessage = translation;
          }
        }
        else
        {
          // A message not found in the table and not yet recorded in alreadyChecked is stored with
          // fresh translations.
          if (alreadyChecked[ParsedMessage] == null)
          AddNewMessage(ParsedMessage);
        }
        
      }
      else
      {
        try
        {
          // GetString returns null for a missing key, so the untranslated template is kept. Any
          // exception from the resource lookup is swallowed and also leaves the template in place.
          translation = messagesResource.GetString(ParsedMessage);
          if (translation != null)
          {
            ParsedMessage = translation;
          }
        }
        catch (Exception)
        { /* this will hand if we are dealing with an unloaded module */
        }
      }
      if (ParsedMessage == null || ParsedMessage == String.Empty)
      {
        // An empty or null result falls back to the original Message.
        ParsedMessage = Message;
      }
      if (Occurs > 0)
      {
        // Puts the saved parts back, in order, into the template's '[]' markers.
        ParsedMessage = FillInVariableParts(ParsedMessage, VariableParts);
      }


      return fixMessage(ParsedMessage);
    }

    static private string fixMessage(string Message)
    {
      // Removes every '[' and ']' character, leaving the text between them.
      string temp = Message.Replace("[", "");
      return temp.Replace("]","");
    }
    /// <summary>
    /// For each part, finds the next '[' from the previous position and replaces the two characters
    /// there, expected to be '[]', with the part. Trace: 'Save [] now?' plus a space, with
    /// ['Report1']: foundat 5, 'Save ' + 'Report1' + ' now? ', then trimmed to 'Save Report1 now?'.
    /// On any exception the message as last assigned is returned.
    /// </summary>
    static string FillInVariableParts(string message, string[] variableParts)
    {
      try
      {
        string returnValue = "";
        int foundat = 0;

        message = message + " "; // this solves a starting at position end of string problem
        for (int i = 0; i < variableParts.Length; i++)
        {
          foundat = message.IndexOf("[", foundat);
          if (foundat > -1)
          {
            returnValue = message.Substring(0, foundat) + variableParts[i] + message.Substring(foundat + 2);

          }
          message = returnValue;
          if (foundat > message.Length)
          {
            break;
          }
        }

        return returnValue.Trim();
      }
      catch (Exception) { };

      return message;

    }
    /// <summary>
    /// Copies the message character by character. The '[' and ']' markers and everything outside
    /// them go to the result; characters between them go to variableParts[n], and n advances at
    /// each ']'. Example: 'Hi [Ann], [3] new' gives 'Hi [], [] new' and ['Ann', '3']. The array
    /// must have a slot for every marker.
    /// </summary>
    static string RemoveVariablePart(string message, ref string[] variableParts)
    {

      string returnValue = "";
      bool insideMarker = false;
      int varPartCount = 0;
      for (int i = 0; i < message.Length; i++)
      {
        if (message.Substring(i, 1) == "[")
        {
          variableParts[varPartCount] = "";
          returnValue += message.Substring(i, 1);
          insideMarker = true;
        }
        else if (insideMarker)
        {
          if (message.Substring(i, 1) == "]")
          {
            insideMarker = false;
            returnValue += message.Substring(i, 1);
            varPartCount++;
          }
          else
          {
            variableParts[varPartCount] += message.Substring(i, 1);
          }
        }
        else
        {
          returnValue += message.Substring(i, 1);
        }
      }
      return returnValue;

    }
    /// <summary>
    /// Maps a language name, case-insensitively, to a culture name; any other name, including
    /// 'english', gives en-US.
    /// </summary>
    public static string GetLanguageCode(string Language)
   {
     switch (Language.ToLower())
     {
	      case "french":
		     return "fr-FR";
	      case "german":
		     return "de-DE";
	      case "spanish":
		     return "es-ES";
	      case "italian":
		     return "it-IT";
	      case "dutch":
		     return "nl-NL";
	      case "portuguese":
		     return "pt-PT";
	     default:		 
		     return "en-US";
        }
  }
  /// <summary>
  /// Same mapping as GetLanguageCode but to two-letter codes, the same codes AddNewMessage passes
  /// to GoogleTranslateMessage.
  /// </summary>
  public static string GetLanguageCodeTwoLetterCode(string Language)
  {
    switch (Language.ToLower())
    {
      case "french":
        return "fr";
      case "german":
        return "de";
      case "spanish":
        return "es";
      case "italian":
        return "it";
      case "dutch":
        return "nl";
      case "portuguese":
        return "pt";
      default:
        return "en";
    }
  }
  /// <summary>
  /// Requests Google's translate page from English into the target language and scrapes the
  /// translated text out of the returned HTML. The text is appended to the query string unencoded,
  /// after '&amp;' and '#' are removed and line breaks are replaced by ' % ' markers. On any
  /// exception it returns message in its altered form.
  /// </summary>
  public static string GoogleTranslateMessage(string message, string targetLanguageTwoCharacter)
  {
    try
    {
      if (message.Trim() == String.Empty)
      {
        return "";
      }
      message = message.Replace("&", "");
      message = message.Replace("#", "");
      message = message.Replace(Environment.NewLine, " % ");
      string address = string.Format(
        @"http://www.google.com/translate_t?hl=en&ie=UTF8&oe=UTF8submit=Translate&langpair={0}|{1}",
        "en", targetLanguageTwoCharacter) + "&text=" + message;

      WebClient webClient = new WebClient();
      webClient.Encoding = System.Text.Encoding.UTF7;
      string s = webClient.DownloadString(address);
      // If '<span title=' is absent, pos is -1, Substring throws, and the catch returns the
      // fallback.
      int pos = s.IndexOf("<span title=");
      s = s.Substring(pos);
      s = s.Replace("<span title=","~");
      string returnValue = "";
      foreach (string bit in s.Split('~'))
      {
        if (bit == string.Empty)
        {
          continue;
        }
        string b = bit;
        // The 8 skipped characters are the length of the marker "'#fff'\">", so b starts at the
        // translated text and is cut at the next '<'.
        int p = bit.IndexOf("'#fff'\">");
        b = bit.Substring(p+8);
        int p2 = b.IndexOf("<");
        b = b.Substring(0, p2);
        returnValue = returnValue + Environment.NewLine + b;
      }
      returnValue = returnValue.Replace("&amp;", "&").Replace("&lt;", "<").Replace("&gt;", ">").Replace("&#39;", "'");
      // Turns the ' % ' markers, and any bare '%' the service returned, back into line breaks.
      returnValue = returnValue.Replace(" % ", Environment.NewLine).Replace("%", Environment.NewLine);
      if (returnValue.StartsWith(Environment.NewLine))
      {
        // Drops the line break added before the first chunk; the 2 matches a two-character
        // newline.
        returnValue = returnValue.Substring(2);
      }
      string returnValueFinal = returnValue.Replace("&quot;", "");
      return returnValueFinal;
    }
    catch (Exception)
    {

    }
    return message; //fallback to returning what they passed in
  }
  /// <summary>
  /// Inserts the message under context 'ProficioRunTime' and saves it so its id can be read. It
  /// then adds one row per language, each with a Google translation, and saves those rows in one
  /// call. It relies on the data objects that the training-mode branch of TranslateMessage creates.
  /// </summary>
  static void AddNewMessage(string parsedMessage)
  {
    DataRow dr = proficioMessagesData.DefaultView.Table.NewRow();
    dr["Context"] = "ProficioRunTime";
    dr["Message"] = parsedMessage;
    dr["MessageMask"] = "";
    proficioMessagesData.DefaultView.Table.Rows.Add(dr);
    proficioMessagesData.Save();
    int messageID = (int)dr["id"];
    
    DataRow lang = languageData.DefaultView.Table.NewRow();
    lang["Language"] = "French";
    lang["MessageID"] = messageID;
    lang["Message"] = GoogleTranslateMessage(parsedMessage, "fr");
    languageData.DefaultView.Table.Rows.Add(lang);
    
    lang = languageData.DefaultView.Table.NewRow();
    lang["Language"] = "German";
    lang["MessageID"] = messageID;
    lang["Message"] = GoogleTranslateMessage(parsedMessage, "de");
    languageData.DefaultView.Table.Rows.Add(lang);
    
    lang = languageData.DefaultView.Table.NewRow();
    lang["Language"] = "Spanish";
    lang["MessageID"] = messageID;
    lang["Message"] = GoogleTranslateMessage(parsedMessage, "es");
    languageData.DefaultView.Table.Rows.Add(lang);
    
    lang = languageData.DefaultView.Table.NewRow();
    lang["Language"] = "Italian";
    lang["MessageID"] = messageID;
    lang["Message"] = GoogleTranslateMessage(parsedMessage, "it");
    languageData.DefaultView.Table.Rows.Add(lang);
    
    lang = languageData.DefaultView.Table.NewRow();
    lang["Language"] = "Dutch";
    lang["MessageID"] = messageID;
    lang["Message"] = GoogleTranslateMessage(parsedMessage, "nl");
    languageData.DefaultView.Table.Rows.Add(lang);
    
    lang = languageData.DefaultView.Table.NewRow();
    lang["Language"] = "Portuguese";
    lang["MessageID"] = messageID;
    lang["Message"] = GoogleTranslateMessage(parsedMessage, "pt");
    languageData.DefaultView.Table.Rows.Add(lang);
    
    languageData.Save();
    
  }
  }

}
