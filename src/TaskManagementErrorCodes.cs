namespace EvreVex.Vcp.TaskManagement;

/* This class defines constants for all error codes
 * used in this assembly.
 */
public static class TaskManagementErrorCodes
{
    public const string Namespace = "TaskManagement";
    
    /// <summary>
    /// The part before the colon must stay equal to Namespace so the message mapping finds it.
    /// </summary>
    public const string JobNameAlreadyExists = "TaskManagement:01000";
    public const string JobNotFoundInQueue = "TaskManagement:01001";
}
