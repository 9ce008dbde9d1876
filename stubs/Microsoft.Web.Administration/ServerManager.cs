// Stand-in for Microsoft.Web.Administration (not served by any registry), a plain one written
// from 001's PublicSearchInstall: IIS keeps its sites and application pools in
// applicationHost.config, and this machine has no IIS, so making a ServerManager fails (as the
// real one does where IIS is missing) and nothing past it is reached.
using System;
using System.Collections;
using System.IO;

namespace Microsoft.Web.Administration
{
    public enum ManagedPipelineMode
    {
        Integrated = 0,
        Classic = 1
    }

    public enum ProcessModelIdentityType
    {
        LocalSystem = 0,
        LocalService = 1,
        NetworkService = 2,
        SpecificUser = 3,
        ApplicationPoolIdentity = 4
    }

    public class ServerManager : IDisposable
    {
        public ServerManager()
        {
            throw new FileNotFoundException("IIS is not installed on this machine: there is no applicationHost.config for the server manager to open.", "applicationHost.config");
        }

        public virtual ApplicationPoolCollection ApplicationPools { get { return null; } }
        public virtual SiteCollection Sites { get { return null; } }
        public virtual Configuration GetApplicationHostConfiguration() { return null; }
        public virtual void CommitChanges() { }
        public void Dispose() { }
    }

    public interface Configuration
    {
        ConfigurationSection GetSection(string sectionPath);
    }

    public interface ConfigurationSection
    {
        ConfigurationElementCollection GetCollection();
    }

    public interface ConfigurationElementCollection : IEnumerable
    {
        ConfigurationElement this[int index] { get; }
    }

    public interface ConfigurationElement
    {
        string ElementTagName { get; }
        ConfigurationAttributeCollection Attributes { get; }
        object this[string attributeName] { get; set; }
        object GetAttributeValue(string attributeName);
        ConfigurationElementCollection GetCollection();
    }

    public interface ConfigurationAttributeCollection
    {
        ConfigurationAttribute this[string name] { get; }
    }

    public interface ConfigurationAttribute
    {
        object Value { get; set; }
    }

    public interface ApplicationPoolCollection
    {
        ApplicationPool this[string name] { get; }
        ApplicationPool Add(string name);
        void Remove(ApplicationPool element);
    }

    public interface ApplicationPool
    {
        string ManagedRuntimeVersion { get; set; }
        ManagedPipelineMode ManagedPipelineMode { get; set; }
        bool Enable32BitAppOnWin64 { get; set; }
        ApplicationPoolProcessModel ProcessModel { get; }
    }

    public interface ApplicationPoolProcessModel
    {
        ProcessModelIdentityType IdentityType { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
    }

    public interface SiteCollection
    {
        Site this[string name] { get; }
    }

    public interface Site
    {
        ApplicationCollection Applications { get; }
    }

    public interface ApplicationCollection
    {
        Application this[string path] { get; }
        void Remove(Application element);
    }

    public interface Application
    {
    }
}
