using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;

namespace Alvavik.Tests.Web
{
	/// <summary>
	/// The public search site (021_QuateNor/site, built into its bin/) served on 127.0.0.1 for one test by Mono's
	/// ASP.NET server behind nginx, from a folder of the test's own. Its ServerRoot holds connection.config, which
	/// names ServerRoot itself as the data folder (as the site's Web.config dbConnection does), and the system
	/// database Alvavikdbf.db, made with the tables the test names.
	/// </summary>
	public sealed class WebSite : IDisposable
	{
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "web" + Guid.NewGuid().ToString("N"));
		public readonly string DataFolder;
		public readonly string ConnectionString;
		public readonly CookieContainer Cookies = new CookieContainer();
		private Process server, nginx;
		private int port;

		public WebSite()
		{
			DataFolder = Path.Combine(Folder, "ServerRoot");
			Directory.CreateDirectory(DataFolder);
			File.WriteAllText(Path.Combine(Folder, "ServerRoot", "connection.config"),
				"S=" + DataFolder + Environment.NewLine + "L=web" + Environment.NewLine +
				"P=" + EncryptDecrypt.EncryptString("web") + Environment.NewLine);
			File.WriteAllBytes(Path.Combine(DataFolder, "Alvavikdbf.db"), new byte[0]);
			ConnectionString = "Data Source=" + DataFolder + ";Initial Catalog=Alvavikdbf";
		}

		/// <summary>The site folder: 021_QuateNor/site above the folder the tests run in.</summary>
		public static string SiteFolder
		{
			get
			{
				for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
				{
					string site = Path.Combine(d.FullName, "021_QuateNor", "site");
					if (File.Exists(Path.Combine(site, "Web.config")))
						return site;
				}
				throw new DirectoryNotFoundException("021_QuateNor/site");
			}
		}

		/// <summary>Creates the table of a generated entity class from its Parameters.</summary>
		public void CreateTable(Type generatedEntity, string tableName, string primaryKey)
		{
			StringBuilder sql = new StringBuilder("CREATE TABLE [" + tableName + "] (");
			bool first = true;
			foreach (PropertyInfo property in generatedEntity.GetNestedType("Parameters").GetProperties(BindingFlags.Public | BindingFlags.Static))
			{
				SqlParameter parameter = (SqlParameter)property.GetValue(null, null);
				string column = parameter.ParameterName.TrimStart('@');
				sql.Append(first ? "" : ", ");
				first = false;
				if (string.Compare(column, primaryKey, true) == 0)
					sql.Append("[" + column + "] INTEGER PRIMARY KEY AUTOINCREMENT");
				else if (parameter.SqlDbType == SqlDbType.Int || parameter.SqlDbType == SqlDbType.SmallInt || parameter.SqlDbType == SqlDbType.Bit)
					sql.Append("[" + column + "] int");
				else if (parameter.SqlDbType == SqlDbType.DateTime)
					sql.Append("[" + column + "] datetime");
				else
					sql.Append("[" + column + "] nvarchar(255)");
			}
			Execute(sql.Append(")").ToString());
		}

		public void Execute(string sql)
		{
			SystemOptionsData entity = new SystemOptionsData();
			entity.ConnectionString = ConnectionString;
			entity.LoadFromSqlNoExec(sql, null, CommandType.Text);
		}

		/// <summary>
		/// Starts Mono's ASP.NET server (fastcgi-mono-server4, from the XSP project) on the site and nginx on a free
		/// port of 127.0.0.1 in front of it, and waits until the site answers.
		/// </summary>
		public void Start()
		{
			int fastCgiPort = FreePort();
			port = FreePort();
			Directory.CreateDirectory(Path.Combine(Folder, "nginx", "tmp"));
			File.WriteAllText(Path.Combine(Folder, "nginx", "nginx.conf"),
				"master_process off; worker_processes 1; error_log error.log; pid nginx.pid; events { worker_connections 64; }\n" +
				"http { access_log off; client_body_temp_path tmp; fastcgi_temp_path tmp; proxy_temp_path tmp; uwsgi_temp_path tmp; scgi_temp_path tmp;\n" +
				" server { listen 127.0.0.1:" + port + "; root " + SiteFolder + ";\n" +
				"  location / { include /etc/nginx/fastcgi_params; fastcgi_param SCRIPT_FILENAME $document_root$fastcgi_script_name;\n" +
				"   fastcgi_param PATH_INFO \"\"; fastcgi_pass 127.0.0.1:" + fastCgiPort + "; } } }\n");
			server = Run("fastcgi-mono-server4", "/applications=/:" + SiteFolder + " /socket=tcp:127.0.0.1:" + fastCgiPort);
			nginx = Run("nginx", "-p " + Path.Combine(Folder, "nginx") + " -c nginx.conf -g \"daemon off;\"");
			for (int i = 0; i < 150; i++)
			{
				try
				{
					using (TcpClient client = new TcpClient())
					{
						client.Connect(IPAddress.Loopback, fastCgiPort);
						client.Close();
					}
					using (TcpClient client = new TcpClient())
					{
						client.Connect(IPAddress.Loopback, port);
						return;
					}
				}
				catch (SocketException)
				{
					Thread.Sleep(200);
				}
			}
			throw new TimeoutException("The site did not start on port " + port);
		}

		private static int FreePort()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int free = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return free;
		}

		private Process Run(string program, string arguments)
		{
			ProcessStartInfo start = new ProcessStartInfo(program, arguments);
			start.WorkingDirectory = Folder;
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			start.RedirectStandardError = true;
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			Process process = Process.Start(start);
			process.OutputDataReceived += delegate { };
			process.ErrorDataReceived += delegate { };
			process.BeginOutputReadLine();
			process.BeginErrorReadLine();
			return process;
		}

		/// <summary>A GET or (with form fields) POST of a page, without following redirects.</summary>
		public Response Request(string pathAndQuery, string form = null)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + port + "/" + pathAndQuery);
			request.AllowAutoRedirect = false;
			request.CookieContainer = Cookies;
			request.Timeout = 120000;
			if (form != null)
			{
				request.Method = "POST";
				request.ContentType = "application/x-www-form-urlencoded";
				byte[] body = Encoding.UTF8.GetBytes(form);
				using (Stream s = request.GetRequestStream())
					s.Write(body, 0, body.Length);
			}
			HttpWebResponse response;
			try
			{
				response = (HttpWebResponse)request.GetResponse();
			}
			catch (WebException e)
			{
				response = e.Response as HttpWebResponse;
				if (response == null)
					throw;
			}
			using (response)
			using (StreamReader reader = new StreamReader(response.GetResponseStream()))
				return new Response((int)response.StatusCode, response.Headers["Location"], response.ContentType, reader.ReadToEnd());
		}

		/// <summary>The value of a hidden field (__VIEWSTATE ...) of a page, URL-encoded for a post back.</summary>
		public static string Field(string html, string name)
		{
			int i = html.IndexOf("name=\"" + name + "\"");
			if (i < 0)
				return "";
			int v = html.IndexOf("value=\"", i) + 7;
			return Uri.EscapeDataString(WebUtility.HtmlDecode(html.Substring(v, html.IndexOf('"', v) - v)));
		}

		public void Dispose()
		{
			foreach (Process process in new[] { nginx, server })
			{
				if (process != null && !process.HasExited)
				{
					process.Kill();
					process.WaitForExit(10000);
				}
			}
			TransactionMgr.ThreadTransactionMgrReset();
			try
			{
				Directory.Delete(Folder, true);
			}
			catch (IOException)
			{
			}
		}

		public sealed class Response
		{
			public readonly int Status;
			public readonly string Location;
			public readonly string ContentType;
			public readonly string Body;

			public Response(int status, string location, string contentType, string body)
			{
				Status = status;
				Location = location;
				ContentType = contentType;
				Body = body;
			}
		}
	}
}
