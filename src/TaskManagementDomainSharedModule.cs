/*
 * Registers this assembly's embedded files with the virtual file system and adds the
 * TaskManagement localization resource, whose texts come from embedded JSON. It also maps
 * exception codes in the TaskManagement namespace to that resource.
 */
using EvreVex.Vcp.BackgroundTasks;
using EvreVex.Vcp.TaskManagement.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;

namespace EvreVex.Vcp.TaskManagement;

[DependsOn(typeof(AbpValidationModule))]
[DependsOn(typeof(VcpBackgroundTasksAbstractionsModule))]
public class TaskManagementDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // The embedded files added here are where the JSON under the resource path below is
            // read from.
            options.FileSets.AddEmbedded<TaskManagementDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<TaskManagementResource>()
                .AddVirtualJson("/EvreVex/Vcp/TaskManagement/Localization/Resources");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Exception codes with the TaskManagement prefix get their localized messages from
            // this resource.
            options.MapCodeNamespace("TaskManagement",typeof(TaskManagementResource));
        });
    }
}
