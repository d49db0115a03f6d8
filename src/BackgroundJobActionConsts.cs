/*
 * Holds adjustable length limits for background job ids and names.
 */
namespace EvreVex.Vcp.TaskManagement
{
    public static class BackgroundJobActionConsts
    {
        public static int MaxJobIdLength { get; set; } = 255;
        public static int MaxNameLength { get; set; } = 100;
    }
}
