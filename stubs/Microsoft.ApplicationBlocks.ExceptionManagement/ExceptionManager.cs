// Stand-in for Microsoft.ApplicationBlocks.ExceptionManagement, which no registry serves:
// the members the project calls. Publish writes the exception, as XML, to the publishers that
// the program's config names in its <exceptionManagement> section (an IExceptionXmlPublisher
// type with its attributes as settings); where the config names none, it is appended to
// ExceptionLog.xml beside the program, through the same XML form.
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Xml;

namespace Microsoft.ApplicationBlocks.ExceptionManagement
{
	public interface IExceptionXmlPublisher
	{
		void Publish(XmlDocument ExceptionInfo, NameValueCollection ConfigSettings);
	}

	public interface IExceptionPublisher
	{
		void Publish(Exception exception, NameValueCollection AdditionalInfo, NameValueCollection ConfigSettings);
	}

	/// <summary>Hands the config's exceptionManagement section over as its XML node.</summary>
	public class ExceptionManagerSectionHandler : IConfigurationSectionHandler
	{
		public object Create(object parent, object configContext, XmlNode section)
		{
			return section;
		}
	}

	public sealed class ExceptionManager
	{
		private ExceptionManager()
		{
		}

		public static void Publish(Exception exception)
		{
			Publish(exception, null);
		}

		public static void Publish(Exception exception, NameValueCollection additionalInfo)
		{
			if (exception == null)
				return;
			if (additionalInfo == null)
				additionalInfo = new NameValueCollection();
			additionalInfo["MachineName"] = Environment.MachineName;
			additionalInfo["TimeStamp"] = DateTime.Now.ToString("s");
			additionalInfo["AppDomainName"] = AppDomain.CurrentDomain.FriendlyName;
			try
			{
				XmlNode section = null;
				try
				{
					section = ConfigurationManager.GetSection("exceptionManagement") as XmlNode;
				}
				catch (ConfigurationException)
				{
				}
				bool published = false;
				if (section != null)
				{
					if (section.Attributes["mode"] != null && section.Attributes["mode"].Value == "off")
						return;
					foreach (XmlNode publisher in section.SelectNodes("publisher"))
					{
						if (publisher.Attributes["mode"] != null && publisher.Attributes["mode"].Value == "off")
							continue;
						NameValueCollection settings = new NameValueCollection();
						foreach (XmlAttribute attribute in publisher.Attributes)
							settings[attribute.Name] = attribute.Value;
						string typeName = settings["type"] + (settings["assembly"] != null ? ", " + settings["assembly"] : "");
						object instance = Activator.CreateInstance(Type.GetType(typeName, true));
						if (instance is IExceptionXmlPublisher)
							((IExceptionXmlPublisher)instance).Publish(ToXml(exception, additionalInfo), settings);
						else
							((IExceptionPublisher)instance).Publish(exception, additionalInfo, settings);
						published = true;
					}
				}
				if (!published)
					AppendToDefaultLog(ToXml(exception, additionalInfo));
			}
			catch (Exception publishFailure)
			{
				System.Diagnostics.Trace.WriteLine("Exception could not be published: " + publishFailure.Message + Environment.NewLine + exception);
			}
		}

		/// <summary>The exception, its inner exceptions and the additional information as one XML document.</summary>
		public static XmlDocument ToXml(Exception exception, NameValueCollection additionalInfo)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("ExceptionInformation");
			doc.AppendChild(root);
			XmlElement info = doc.CreateElement("AdditionalInformationProperty");
			if (additionalInfo != null)
				foreach (string key in additionalInfo)
					info.SetAttribute(XmlConvert.EncodeLocalName(key), additionalInfo[key]);
			root.AppendChild(info);
			XmlElement parent = root;
			for (Exception current = exception; current != null; current = current.InnerException)
			{
				XmlElement element = doc.CreateElement("Exception");
				element.SetAttribute("ExceptionType", current.GetType().FullName);
				element.SetAttribute("Message", current.Message);
				element.SetAttribute("Source", current.Source ?? "");
				XmlElement trace = doc.CreateElement("StackTrace");
				trace.InnerText = current.StackTrace ?? "";
				element.AppendChild(trace);
				parent.AppendChild(element);
				parent = element;
			}
			return doc;
		}

		private static void AppendToDefaultLog(XmlDocument exceptionInfo)
		{
			string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExceptionLog.xml");
			XmlDocument log = new XmlDocument();
			if (File.Exists(fileName))
				log.Load(fileName);
			else
				log.AppendChild(log.CreateElement("Exceptions"));
			log.DocumentElement.AppendChild(log.ImportNode(exceptionInfo.DocumentElement, true));
			log.Save(fileName);
		}
	}
}
