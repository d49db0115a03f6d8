/*
 * Starts an ABP application around the task management shared module, then reads back the options
 * its configuration left in the container: the error-code namespace must map to the localization
 * resource, and the resource's one JSON folder must hold English texts for both error codes.
 */
using System.Text.Json;
using EvreVex.Vcp.TaskManagement.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.VirtualFileSystem;
using Xunit;

namespace EvreVex.Vcp.TaskManagement;

public class TaskManagementDomainSharedModuleTests
{
    [Fact]
    public void Host_starts_the_module_and_finds_a_text_for_each_error_code()
    {
        using var application = AbpApplicationFactory.Create<TaskManagementDomainSharedModule>();
        application.Initialize();
        T Options<T>() where T : class => application.ServiceProvider.GetRequiredService<IOptions<T>>().Value;

        Assert.Equal(typeof(TaskManagementResource), Options<AbpExceptionLocalizationOptions>().CodeNamespaces[TaskManagementErrorCodes.Namespace]);
        // The lookup succeeds only if the resource's name attribute carries the same string as the
        // error-code namespace.
        var path = Assert.Single(Options<AbpLocalizationOptions>().Resources[TaskManagementErrorCodes.Namespace].VirtualJsonPaths);
        var fileSet = Assert.Single(Options<AbpVirtualFileSystemOptions>().FileSets);
        // A missing en.json, or one with no texts object, makes the test fail by throwing.
        using var json = JsonDocument.Parse(fileSet.GetFileInfo(path + "/en.json").CreateReadStream());
        var texts = json.RootElement.GetProperty("texts");
        Assert.NotEmpty(texts.GetProperty(TaskManagementErrorCodes.JobNameAlreadyExists).GetString());
        Assert.NotEmpty(texts.GetProperty(TaskManagementErrorCodes.JobNotFoundInQueue).GetString());
    }
}
