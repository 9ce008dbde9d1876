using System.IO;
using System.Collections.Specialized;
using System.Xml;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.SystemFramework.ExceptionManagement
{
	public class ExceptionXMLPublisher : IExceptionXmlPublisher
	{
		public ExceptionXMLPublisher()
		{
		}

		void IExceptionXmlPublisher.Publish(XmlDocument ExceptionInfo, NameValueCollection ConfigSettings) 
		{   
			string fileName;
			if (ConfigSettings != null)
			{
				fileName = ConfigSettings["fileName"];
			}
			else
			{
				fileName = @"C:\ErrorLog.xml";
			}
			if (File.Exists(fileName)) {   // If the  log file exists, then insert the data

				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(fileName);

				// Here we have an XmlDocument called ExceptionInfo that we need to add to the
				// the above loaded XML document >> <Exceptions> root node

				doc.DocumentElement.AppendChild(doc.ImportNode(ExceptionInfo.DocumentElement, true));
				doc.Save(fileName);

			} else {									// If the log file does not exist
				using (FileStream fileStream = File.Open(fileName, FileMode.Create, FileAccess.Write)) {
					using (StreamWriter streamWriter = new StreamWriter(fileStream)) {
						streamWriter.WriteLine(@"<?xml version=""1.0""?>");
						streamWriter.WriteLine(@"<Exceptions>");

						ExceptionInfo.WriteTo(new XmlTextWriter(streamWriter));
              
						streamWriter.WriteLine(@"</Exceptions>");
					}
				}
			}
			
		}
	}
}
