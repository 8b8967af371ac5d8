/*
 * Serves the asset editor over gRPC on a loopback port, handling unary calls by passing them to
 * contextProvider.Context and pushing events back to the client through one long-lived
 * bidirectional stream. Start probes for a free port, then builds and starts the server bound to
 * it; ShutdownSync cancels the shared token and then waits for the server to stop, so it needs
 * Start to have run first. While NotifyEventStream is open, its response stream is kept in a field
 * that RefreshUI and SelectPlugin write to through WriteEventAsync, one write at a time.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Newtonsoft.Json;

namespace Chaos.VRay4Revit.Addin.AssetEditor
{
    public class AssetEditorServer : Host.HostBase, IAssetEditorServer
    {
        /// <summary>
        /// Port 0 makes the operating system assign a free ephemeral port when the probe socket
        /// binds.
        /// </summary>
        private static readonly IPEndPoint DefaultLoopbackEndpoint = new IPEndPoint(IPAddress.Loopback, 0);

        private Server server;
        private readonly IAssetEditorContextProvider contextProvider;
        /// <summary>
        /// Set only while a NotifyEventStream call is running; null means no client is listening,
        /// so notifications are skipped.
        /// </summary>
        private IServerStreamWriter<NotifyEventStreamResponse> responseStream;
        /// <summary>
        /// Cancelled once by ShutdownSync; it ends the NotifyEventStream loop and any pending
        /// stream read.
        /// </summary>
        private readonly CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Initial and maximum count of one, so at most one WriteEventAsync is writing to the
        /// response stream at any moment.
        /// </summary>
        private readonly SemaphoreSlim writeLock = new SemaphoreSlim(1, 1);

        public AssetEditorServer(IAssetEditorContextProvider contextProvider)
        {
            this.contextProvider = contextProvider;
        }

        public bool IsUIShown { get; private set; }

        public int Port { get; private set; }

        /// <summary>
        /// Binds a throwaway socket to loopback port 0, reads the port the system assigned (say
        /// 51234), and disposes the socket so the server can bind that same number.
        /// </summary>
        private static int GetAvailablePort()
        {
            using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
            {
                socket.Bind(DefaultLoopbackEndpoint);
                return ((IPEndPoint)socket.LocalEndPoint).Port;
            }
        }

        public void Start()
        {
            // Port is set before the server is built, so callers can read it as soon as Start
            // returns.
            Port = GetAvailablePort();

            server = new Server
            {
                Services = { Host.BindService(this) },
                Ports = { new ServerPort("localhost", Port, ServerCredentials.Insecure) }
            };

            server.Start();
        }

        public void ShutdownSync()
        {
            // Cancel first: the open NotifyEventStream call only returns after the token fires,
            // and the server shutdown waits on calls still in progress. Throws
            // NullReferenceException if Start was never called, since server is still null.
            cancellationTokenSource.Cancel();
            server.ShutdownAsync().Wait();
        }

        public override Task<GetSceneIDResponse>  GetSceneID(GetSceneIDRequest request, ServerCallContext context)
        {
            return Task.FromResult(new GetSceneIDResponse
            {
                Message = contextProvider.Context.SceneID,
                SuccessStatus = true
            });
        }

        public override Task<GetPluginsResponse>  GetPlugins(GetPluginsRequest request, ServerCallContext context)
        {
            return Task.FromResult(new GetPluginsResponse
            {
                PluginMap = contextProvider.Context.GetPlugins()
            });
        }

        public override Task<GetPluginResponse>  GetPlugin(GetPluginRequest request, ServerCallContext context)
        {
            return Task.FromResult(new GetPluginResponse
            {
                Plugin = contextProvider.Context.GetPlugin(request.Name)
            });
        }

        public override Task<CreatePluginResponse>  CreatePlugin(CreatePluginRequest request, ServerCallContext context)
        {
            return Task.FromResult(new CreatePluginResponse
            {
                Name = contextProvider.Context.CreatePlugin(request.Plugin),
                SuccessStatus = true
            });
        }

        public override Task<DeletePluginResponse>  DeletePlugin(DeletePluginRequest request, ServerCallContext context)
        {
            return Task.FromResult(new DeletePluginResponse
            {
                SuccessStatus = contextProvider.Context.DeletePlugin(request.Name)
            });
        }

        public override Task<RenamePluginResponse>  RenamePlugin(RenamePluginRequest request, ServerCallContext context)
        {
            // The context may return a different name than requested when the requested one is
            // taken.
            var renamedPlugin = contextProvider.Context.RenamePlugin(request.OldName, request.NewName, request.GenerateUniqueName);

            return Task.FromResult(new RenamePluginResponse
            {
                Name = renamedPlugin,
                SuccessStatus = renamedPlugin.Equals(request.NewName) || request.GenerateUniqueName
            });
        }

        public override Task<SetParameterResponse>  SetParameter(SetParameterRequest request, ServerCallContext context)
        {
            contextProvider.Context.SetParam(request.Parameter);

            return Task.FromResult(new SetParameterResponse { Empty = new Empty() });
        }

        public override Task<SetUserDataResponse>  SetUserData(SetUserDataRequest request, ServerCallContext context)
        {
            contextProvider.Context.SetUserData(request.Parameter);

            return Task.FromResult(new SetUserDataResponse { Empty = new Empty() });
        }

        public override Task<UpdatePluginResponse>  UpdatePlugin(UpdatePluginRequest request, ServerCallContext context)
        {
            var pluginName = contextProvider.Context.UpdatePlugin(request.Plugin);

            return Task.FromResult(new UpdatePluginResponse
            {
                Name = pluginName,
                SuccessStatus = true
            });
        }

        public override Task<LoadVRAssetResponse>  LoadVRAsset(LoadVRAssetRequest request, ServerCallContext context)
        {
            string pluginName;
            // The out parameter carries the name of the plugin created from the asset; it is
            // returned even when loading reports failure.
            var successStatus = contextProvider.Context.LoadVRAsset(request.AssetFilePath, out pluginName);

            return Task.FromResult(new LoadVRAssetResponse
            {
                PluginName = pluginName,
                SuccessStatus = successStatus
            });
        }

        public override Task<SaveVRAssetResponse>  SaveVRAsset(SaveVRAssetRequest request, ServerCallContext context)
        {
            contextProvider.Context.SaveVRAsset(request.PluginName, request.FilePath, request.Preview);

            return Task.FromResult(new SaveVRAssetResponse { Empty = new Empty() });
        }

        public override Task<ApplyPluginToSelectionResponse>  ApplyPluginToSelection(ApplyPluginToSelectionRequest request,
            ServerCallContext context)
        {
            contextProvider.Context.ApplyPluginToSelection(request.Name);

            return Task.FromResult(new ApplyPluginToSelectionResponse { Empty = new Empty() });
        }

        public override Task<ReplacePluginApplicationResponse>  ReplacePluginApplication(ReplacePluginApplicationRequest request,
            ServerCallContext context)
        {
            contextProvider.Context.ReplacePluginApplication(request.OldValue, request.NewValue);

            return Task.FromResult(new ReplacePluginApplicationResponse { Empty = new Empty() });
        }

        public override Task<GetUnusedPluginsResponse>  GetUnusedPlugins(GetUnusedPluginsRequest request,
            ServerCallContext context)
        {
            var response = new GetUnusedPluginsResponse {SuccessStatus = true};
            // Name is a repeated protobuf field with no setter, so it is filled with AddRange.
            response.Name.AddRange(contextProvider.Context.GetUnusedPlugins());

            return Task.FromResult(response);
        }

        public override async Task NotifyEventStream(IAsyncStreamReader<NotifyEventStreamRequest> requestStream,
            IServerStreamWriter<NotifyEventStreamResponse> responseStream, ServerCallContext context)
        {
            // Publishes this call's writer so RefreshUI and SelectPlugin can push events on it.
            this.responseStream = responseStream;

            // Incoming messages are read and discarded; the loop exists to keep the call open as a
            // push channel until shutdown. When the inner loop stops because the client finished
            // sending, the outer loop sleeps 10 ms and tries again.
            while (!cancellationTokenSource.IsCancellationRequested)
            {
                Thread.Sleep(10);

                while (await ReadNextAsync(requestStream, cancellationTokenSource.Token))
                {
                }
            }

            // Cleared so later notifications are skipped instead of written to a finished call.
            this.responseStream = null;
        }

        /// <summary>
        /// Races MoveNext against the token: returns false if cancellation fires first or the
        /// stream has ended, true only when a message actually arrived. Disposing the registration
        /// detaches the callback once the race is decided.
        /// </summary>
        private static async Task<bool> ReadNextAsync(IAsyncStreamReader<NotifyEventStreamRequest> requestStream, CancellationToken token)
        {
            var cancelled = new TaskCompletionSource<bool>();
            using (token.Register(() => cancelled.TrySetResult(false)))
            {
                var moveNext = requestStream.MoveNext();
                return await Task.WhenAny(moveNext, cancelled.Task) == moveNext && await moveNext;
            }
        }

        private async Task WriteEventAsync(NotifyEventStreamResponse response)
        {
            await writeLock.WaitAsync();
            try
            {
                // Local copy so a concurrent reset of the field to null between the check and the
                // write cannot cause a null dereference.
                var stream = responseStream;
                if (stream != null)
                {
                    await stream.WriteAsync(response);
                }
            }
            catch (Exception e) when (e is RpcException || e is InvalidOperationException)
            {
                // The call ended during the write; the notification is dropped.
            }
            finally
            {
                writeLock.Release();
            }
        }

        /// <summary>
        /// async void, so callers cannot await it; exceptions from ending calls are swallowed
        /// inside WriteEventAsync. The null check here only avoids taking the semaphore when nobody
        /// is listening.
        /// </summary>
        public async void RefreshUI()
        {
            var response = new NotifyEventStreamResponse {RefreshUI = new RefreshUIResponse { Empty = new Empty() }};
            
            if (responseStream != null)
            {
                await WriteEventAsync(response);
            }
        }

        public async void SelectPlugin(string name)
        {
            // Asks the connected client to select the plugin with this name.
            var response = new NotifyEventStreamResponse { SelectPlugin = new SelectPluginResponse { Name = name } };

            if (responseStream != null)
            {
                await WriteEventAsync(response);
            }
        }
    }
}
