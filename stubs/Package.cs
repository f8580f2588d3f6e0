// Stand-in for Visual Studio's managed package framework (Microsoft.VisualStudio.Shell), which needs WPF and cannot run here.
using System;

namespace Microsoft.VisualStudio.Shell
{
    public abstract class Package : IServiceProvider, IDisposable
    {
        private IServiceProvider site;

        protected virtual void Initialize() { }

        protected virtual void Dispose(bool disposing) { }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // The host sites the package; the package then initializes.
        public void SetSite(IServiceProvider site)
        {
            this.site = site;
            Initialize();
        }

        public object GetService(Type serviceType)
        {
            return site == null ? null : site.GetService(serviceType);
        }
    }

    // The registration attributes only hold their values; nothing reads or registers them here.
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PackageRegistrationAttribute : Attribute
    {
        public bool UseManagedResourcesOnly { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DefaultRegistryRootAttribute : Attribute
    {
        public DefaultRegistryRootAttribute(string root)
        {
            Root = root;
        }

        public string Root { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class InstalledProductRegistrationAttribute : Attribute
    {
        public InstalledProductRegistrationAttribute(string productName, string productDetails, string productId)
        {
            ProductName = productName;
            ProductDetails = productDetails;
            ProductId = productId;
        }

        public string ProductName { get; }
        public string ProductDetails { get; }
        public string ProductId { get; }
        public int IconResourceID { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ProvideLoadKeyAttribute : Attribute
    {
        public ProvideLoadKeyAttribute(string minimumEdition, string productVersion, string productName, string companyName, short resourceId)
        {
            MinimumEdition = minimumEdition;
            ProductVersion = productVersion;
            ProductName = productName;
            CompanyName = companyName;
            ResourceId = resourceId;
        }

        public string MinimumEdition { get; }
        public string ProductVersion { get; }
        public string ProductName { get; }
        public string CompanyName { get; }
        public short ResourceId { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ProvideAutoLoadAttribute : Attribute
    {
        public ProvideAutoLoadAttribute(string cmdUiContextGuid)
        {
            CmdUiContextGuid = cmdUiContextGuid;
        }

        public string CmdUiContextGuid { get; }
    }
}
