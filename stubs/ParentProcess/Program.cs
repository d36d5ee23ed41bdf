// Stand-in for the parent process that starts the worker host (047, JALDETRO.WorkerHost) and answers its MainProxy.
// It starts the worker host with its own process id, serves the worker's calls over the link (WorkerProxy) from
// three input files and ends when its last worker has ended.
//   ParentProcess.exe WORKER_HOST_EXE VIEW_KEY [INPUT_FOLDER]
// INPUT_FOLDER (default: beside this exe) holds modules.txt, codes.txt and session.xml (formats in FileMainService)
// and HELP's menu file HelperMenuT.xml; the workers start in it, and HELP reads that file from its current folder.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using JALDETRO.UIFramework.Multiprocess;

namespace ParentProcess
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: ParentProcess.exe WORKER_HOST_EXE VIEW_KEY [INPUT_FOLDER]");
                return 2;
            }
            string workerHost = Path.GetFullPath(args[0]);
            string input = Path.GetFullPath(args.Length > 2 ? args[2] : AppDomain.CurrentDomain.BaseDirectory);

            FileMainService service = new FileMainService(input, Path.GetDirectoryName(workerHost));
            if (!service.IsViewExist(args[1]))
            {
                Console.Error.WriteLine("view key {0} is not in modules.txt", args[1]);
                return 2;
            }
            // The workers start in this folder (the parent's current one), where HELP finds HelperMenuT.xml.
            Environment.CurrentDirectory = input;
            List<Process> workers = new List<Process>();
            using (WorkerProxy link = new WorkerProxy(service))
            {
                // A screen the worker opens (MainProxy.OpenView) gets a worker of its own, as in the real parent.
                service.ViewOpened += (context) =>
                {
                    lock (workers)
                    {
                        workers.Add(link.StartWorker(workerHost, context));
                    }
                };
                service.OpenView(args[1], null, true, null);

                while (true)
                {
                    Process running;
                    lock (workers)
                    {
                        running = workers.Find(p => !p.HasExited);
                    }
                    if (running == null)
                    {
                        break;
                    }
                    running.WaitForExit();
                }
            }
            Console.WriteLine("all workers ended");
            return 0;
        }
    }
}
