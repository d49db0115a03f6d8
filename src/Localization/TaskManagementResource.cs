/*
 * Empty marker type naming the TaskManagement localization resource for registration.
 */
using Volo.Abp.Localization;

namespace EvreVex.Vcp.TaskManagement.Localization;

[LocalizationResourceName("TaskManagement")]
public class TaskManagementResource
{

}
