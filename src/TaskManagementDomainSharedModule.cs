using EvreVex.Vcp.BackgroundTasks;
using EvreVex.Vcp.TaskManagement.Localization;
using Ixtetor.Vcp.Localization;
using Ixtetor.Vcp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Ixtetor.Vcp.Validation;
using Ixtetor.Vcp.VirtualFileSystem;

namespace EvreVex.Vcp.TaskManagement;

[DependsOn(typeof(VcpValidationModule))]
[DependsOn(typeof(VcpBackgroundTasksAbstractionsModule))]
public class TaskManagementDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<VcpVirtualFileSystemOptions>(options =>
        {
            // Embeds this assembly's files so the localization JSON below is reachable by virtual
            // path.
            options.FileSets.AddEmbedded<TaskManagementDomainSharedModule>();
        });

        Configure<VcpLocalizationOptions>(options =>
        {
            // The virtual path must match where the resource JSON files are embedded, or no texts
            // load.
            options.Resources
                .Add<TaskManagementResource>()
                .AddVirtualJson("/EvreVex/Vcp/TaskManagement/Localization/Resources");
        });

        Configure<VcpExceptionLocalizationOptions>(options =>
        {
            // Error codes prefixed "TaskManagement:" resolve their message text from this
            // resource.
            options.MapCodeNamespace("TaskManagement",typeof(TaskManagementResource));
        });
    }
}
