// Stand-ins for the Volo.Abp framework parts and the background tasks module that NuGet does not serve.
using System.Reflection;
using Microsoft.Extensions.FileProviders;
using Volo.Abp.Modularity;

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : AbpModule
    {
    }
}

namespace EvreVex.Vcp.BackgroundTasks
{
    public class VcpBackgroundTasksAbstractionsModule : AbpModule
    {
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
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

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute
    {
        public string Name { get; } = name;
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = [];
    }

    public class LocalizationResourceDictionary : Dictionary<string, LocalizationResource>
    {
        public LocalizationResource Add<T>()
        {
            var resource = new LocalizationResource();
            // If T has no LocalizationResourceNameAttribute, this stub throws a
            // NullReferenceException, whereas ABP falls back to the type's full name as the
            // resource name.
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

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> CodeNamespaces { get; } = [];

        public void MapCodeNamespace(string codeNamespace, Type resourceType)
        {
            CodeNamespaces[codeNamespace] = resourceType;
        }
    }
}
