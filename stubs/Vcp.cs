// Stand-ins for the parts of the Vcp framework that NuGet does not serve; modules are Volo.Abp's.
using System.Reflection;
using Microsoft.Extensions.FileProviders;
using Volo.Abp.Modularity;

namespace Ixtetor.Vcp.Validation
{
    public class VcpValidationModule : AbpModule
    {
    }
}

namespace EvreVex.Vcp.BackgroundTasks
{
    public class VcpBackgroundTasksAbstractionsModule : AbpModule
    {
    }
}

namespace Ixtetor.Vcp.VirtualFileSystem
{
    public class VcpVirtualFileSystemOptions
    {
        public FileSetList FileSets { get; } = [];
    }

    public class FileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>()
        {
            Add(new EmbeddedFileProvider(typeof(T).Assembly, ""));
        }
    }
}

namespace Ixtetor.Vcp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute
    {
        public string Name { get; } = name;
    }

    public class VcpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = [];
    }

    public class LocalizationResourceDictionary : Dictionary<string, LocalizationResource>
    {
        public LocalizationResource Add<T>()
        {
            var resource = new LocalizationResource();
            Add(typeof(T).GetCustomAttribute<LocalizationResourceNameAttribute>().Name, resource);
            return resource;
        }
    }

    public class LocalizationResource
    {
        public List<string> VirtualJsonPaths { get; } = [];

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPaths.Add(virtualPath);
            return this;
        }
    }
}

namespace Ixtetor.Vcp.Localization.ExceptionHandling
{
    public class VcpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> CodeNamespaces { get; } = [];

        public void MapCodeNamespace(string codeNamespace, Type resourceType)
        {
            CodeNamespaces[codeNamespace] = resourceType;
        }
    }
}
