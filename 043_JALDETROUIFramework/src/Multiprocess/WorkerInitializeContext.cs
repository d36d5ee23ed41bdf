using System;

namespace JALDETRO.UIFramework.Multiprocess
{
    /// <summary>
    /// What a worker process starts with: the screen to show and the input it was opened with.
    /// </summary>
    [Serializable]
    public class WorkerInitializeContext
    {
        public ViewContext ViewContext { get; set; }
        public OpenParameters Parameters { get; set; }
    }
}
