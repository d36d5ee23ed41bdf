/*
 * Lets worker processes call the parent's IMainService over a named pipe whose name comes from the
 * parent's process id. Each accepted connection is served on a thread-pool thread: one call is
 * read, run and answered. StartWorker records each worker's context under its process id, so the
 * worker's initialize call can fetch it. Other calls are dispatched by reflection on IMainService.
 * The workers dictionary is also the lock that guards the waiting pipe and the disposed flag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Pipes;
using System.Reflection;
using System.Threading;

namespace JALDETRO.UIFramework.Multiprocess
{
    /// <summary>
    /// The parent process's end of the link: starts worker hosts with this process's id and
    /// answers their MainProxy calls through the parent's IMainService.
    /// </summary>
    public sealed class WorkerProxy : IDisposable
    {
        /// <summary>
        /// Method name answered from the workers table instead of from IMainService.
        /// </summary>
        internal const string InitializeCall = "GetWorkerInitializeContext";

        private readonly IMainService main;
        private readonly string pipeName;
        private readonly Dictionary<int, WorkerInitializeContext> workers = new Dictionary<int, WorkerInitializeContext>();
        private NamedPipeServerStream waiting;
        private bool disposed;

        /// <summary>
        /// Starts answering on the link named for this process.
        /// </summary>
        public WorkerProxy(IMainService main)
        {
            this.main = main;
            this.pipeName = ProxyLink.PipeName(Process.GetCurrentProcess().Id);
            // The pipe is listening before any worker can be started.
            this.Listen();
        }

        /// <summary>
        /// Starts the worker host with this process's id as its first argument; the worker gets
        /// the context from MainProxy.GetWorkerInitializeContext.
        /// </summary>
        public Process StartWorker(string workerHostPath, WorkerInitializeContext context)
        {
            lock (this.workers)
            {
                // The same lock is held from start to insert, and Invoke takes it too, so an
                // initialize call arriving at once waits until its context is recorded.
                Process worker = Process.Start(new ProcessStartInfo(workerHostPath, Process.GetCurrentProcess().Id.ToString()) { UseShellExecute = false });
                this.workers[worker.Id] = context;
                return worker;
            }
        }

        public void Dispose()
        {
            lock (this.workers)
            {
                this.disposed = true;
                // Closing the pending instance ends the wait; Connected then returns on
                // ObjectDisposedException without listening again.
                this.waiting.Dispose();
            }
        }

        private void Listen()
        {
            lock (this.workers)
            {
                // Stops a Connected callback that races Dispose from opening a new pipe.
                if (this.disposed)
                {
                    return;
                }
                // MaxAllowedServerInstances lets a new instance wait while earlier ones are still
                // answering.
                this.waiting = new NamedPipeServerStream(this.pipeName, PipeDirection.InOut, NamedPipeServerStream.MaxAllowedServerInstances, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                this.waiting.BeginWaitForConnection(this.Connected, this.waiting);
            }
        }

        private void Connected(IAsyncResult result)
        {
            NamedPipeServerStream pipe = (NamedPipeServerStream)result.AsyncState;
            try
            {
                pipe.EndWaitForConnection(result);
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (System.IO.IOException)
            {
                // A failed connection drops only this instance; listening goes on.
                pipe.Dispose();
                this.Listen();
                return;
            }
            // Re-arms before answering so the next worker can connect while this one is served.
            this.Listen();
            ThreadPool.QueueUserWorkItem(state => this.Answer(pipe));
        }

        private void Answer(NamedPipeServerStream pipe)
        {
            using (pipe)
            {
                try
                {
                    ProxyMessage call = ProxyLink.Read(pipe);
                    ProxyLink.Write(pipe, this.Invoke(call));
                    // The worker closes its end once it has read the answer.
                    pipe.ReadByte();
                }
                catch (System.Exception)
                {
                    // A worker that went away or sent no call gets no answer.
                }
            }
        }

        private ProxyMessage Invoke(ProxyMessage call)
        {
            ProxyMessage answer = new ProxyMessage { Method = call.Method };
            // A call with null values is treated as having no arguments.
            object[] arguments = call.Values ?? new object[0];
            try
            {
                if (call.Method == InitializeCall)
                {
                    WorkerInitializeContext context;
                    lock (this.workers)
                    {
                        // The first value must be the worker's process id as an int; an unknown id
                        // answers with a null context.
                        this.workers.TryGetValue((int)arguments[0], out context);
                    }
                    answer.Values = new object[] { context };
                    return answer;
                }

                MethodInfo method = typeof(IMainService).GetMethod(call.Method);
                if (method == null)
                {
                    throw new MissingMethodException(typeof(IMainService).Name, call.Method);
                }
                ParameterInfo[] parameters = method.GetParameters();
                // Pads missing trailing arguments with null or drops extras: a three-parameter
                // method called with one value gets [v, null, null].
                Array.Resize(ref arguments, parameters.Length);
                List<object> values = new List<object>();
                // The return value comes first (null for void), then each out value in parameter
                // order, read back from the arguments array.
                values.Add(method.Invoke(this.main, arguments));
                for (int i = 0; i < parameters.Length; i++)
                {
                    if (parameters[i].IsOut)
                    {
                        values.Add(arguments[i]);
                    }
                }
                answer.Values = values.ToArray();
            }
            catch (TargetInvocationException ex)
            {
                // Sends the service's own exception message rather than the reflection wrapper's;
                // a faulted answer carries no values.
                answer.Fault = ex.InnerException.Message;
            }
            catch (System.Exception ex)
            {
                answer.Fault = ex.Message;
            }
            return answer;
        }
    }
}
