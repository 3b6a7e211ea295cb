using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using FcWebService;
using PlantTreeNode = FcWebService.PlantTreeNode;
using ScadaApp.Models.Core;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.CommunityToolkit.UI.Views;


namespace ScadaApp.Services
{
    /// <summary>
    /// Wraps the event-based WCF proxy so that every service operation is exposed as a Task. Each
    /// method follows the same pattern: it creates a TaskCompletionSource, attaches a local
    /// completion handler to the proxy's shared Completed event, and passes the
    /// TaskCompletionSource as the userState of the call. The handler then matches its own
    /// completion by reference.
    /// </summary>
    public class FcWebServiceWrapper
    {
        /// <summary>
        /// One proxy instance is shared by every call on this wrapper. Concurrent calls of the same
        /// operation therefore raise the same Completed event, and the userState check in each
        /// handler is what keeps one caller from completing another caller's task.
        /// </summary>
        private LanreRixClient Client
        {
            get;
            set;
        }

        /// <summary>
        /// The session token is set by a successful LoginAsync and cleared by a successful
        /// LogoutAsync. Every other call sends it as it stands at the moment the call starts, so
        /// calls made before login, or after logout, send null.
        /// </summary>
        private string SessionId
        {
            get;
            set;
        }

        /// <summary>
        /// Builds the proxy over a BasicHttpBinding with transport security, so the endpoint
        /// address must use HTTPS.
        /// </summary>
        public FcWebServiceWrapper(EndpointAddress endpoint)
        {
            // The buffer and message limits are raised to int.MaxValue so large archive and
            // plant-tree responses are not rejected by the default quota. Opening and closing the
            // channel may take up to 15 seconds, and sending or receiving a message up to 2
            // minutes, before a timeout fault is raised.
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport)
                            {
                                Name = "basicHttpBinding",
                                MaxBufferSize = int.MaxValue,
                                MaxReceivedMessageSize = int.MaxValue,
                                OpenTimeout = new TimeSpan(0, 0, 15),
                                CloseTimeout = new TimeSpan(0, 0, 15),
                                SendTimeout = new TimeSpan(0, 2, 0),
                                ReceiveTimeout = new TimeSpan(0, 2, 0)
                            };

            // The proxy is created once here and reused for the lifetime of the wrapper.
            Client = new LanreRixClient(binding, endpoint);
            // The server certificate is checked by CertificateValidator, as the SignalR connection's is.
            Client.Endpoint.EndpointBehaviors.Add(new CertificateValidationBehavior());
        }

        /// <summary>
        /// Hands CertificateValidator to the HTTPS handler of the proxy's channel.
        /// </summary>
        private class CertificateValidationBehavior : System.ServiceModel.Description.IEndpointBehavior
        {
            public void AddBindingParameters(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters) =>
                bindingParameters.Add(new Func<System.Net.Http.HttpClientHandler, System.Net.Http.HttpMessageHandler>(handler =>
                {
                    handler.ServerCertificateCustomValidationCallback = CertificateValidator.ValidateCertificate;
                    return handler;
                }));

            public void ApplyClientBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime) { }

            public void ApplyDispatchBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher) { }

            public void Validate(System.ServiceModel.Description.ServiceEndpoint endpoint) { }
        }

        /// <summary>
        /// Signs in and returns the user object from the service. As a side effect, it stores the
        /// returned session ID for all later calls.
        /// </summary>
        public Task<User> LoginAsync(string username, string password, string clientApp)
        {
            // This object is also the userState of the call, so its reference identity is what
            // identifies this call's completion.
            var tcs = new TaskCompletionSource<User>();

            void handler(object sender, LoginCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!object.ReferenceEquals(args.UserState, tcs))
                {
                    // This completion belongs to another concurrent LoginAsync on the shared
                    // proxy. The handler stays attached and waits for its own completion.
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull, retrieve session id and set member
                    SessionId = args.Result.SessionID;
                    // The session ID is stored before the task completes, so code continuing after
                    // an awaited login already sees the new session.
                    tcs.SetResult(args.Result);
                }
                else
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.LoginCompleted -= handler;
            }

            // Register completion event handler
            Client.LoginCompleted += handler;

            // Start asynchronous operation
            Client.LoginAsync(username, password, clientApp, tcs);
            // The handler is attached before the call is started, so a completion raised quickly
            // cannot be missed.
            return tcs.Task;
        }

        /// <summary>
        /// Ends the session on the service. The stored session ID is cleared only when the service
        /// reports success. After a failed logout, the old ID is kept.
        /// </summary>
        public Task LogoutAsync()
        {
            var tcs = new TaskCompletionSource<bool>();

            void handler(object sender, AsyncCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!object.ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull, delete session id
                    SessionId = null;
                    // The bool value only exists to complete the TaskCompletionSource; callers see
                    // a plain Task.
                    tcs.SetResult(true);
                }
                else
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.LogoutCompleted -= handler;
            }

            // Register completion event handler
            Client.LogoutCompleted += handler;

            // Start asynchronous operation
            Client.LogoutAsync(SessionId, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns one plant-tree node. When recursive is true, the service is asked to include the
        /// subtree below it.
        /// </summary>
        public Task<PlantTreeNode> GetPlantTreeNodeAsync(long nodeId, bool recursive)
        {
            var tcs = new TaskCompletionSource<PlantTreeNode>();

            void handler(object sender, GetPlantTreeNodeCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!object.ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(args.Result);
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetPlantTreeNodeCompleted -= handler;
            }

            // Register completion event handler
            Client.GetPlantTreeNodeCompleted += handler;

            // Start asynchronous operation
            Client.GetPlantTreeNodeAsync(SessionId, nodeId, recursive, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns the nodes for the given IDs. A null result from the service becomes an empty
        /// collection.
        /// </summary>
        public Task<Collection<PlantTreeNode>> GetPlantTreeNodesAsync(IEnumerable<long> ids)
        {
            var tcs = new TaskCompletionSource<Collection<PlantTreeNode>>();

            void handler(object sender, GetPlantTreeNodesByIDsCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!object.ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // The service may return null for "no nodes", so null is replaced by an empty
                    // array.
                    tcs.SetResult(new Collection<PlantTreeNode>(args.Result ?? new PlantTreeNode[0]));
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetPlantTreeNodesByIDsCompleted -= handler;
            }

            // Register completion event handler
            Client.GetPlantTreeNodesByIDsCompleted += handler;

            // Start asynchronous operation
            Client.GetPlantTreeNodesByIDsAsync(SessionId, ids.ToArray(), tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns the process-variable IDs that match the name/value filters. The filters are
        /// copied to an array once, when the call starts.
        /// </summary>
        public Task<Collection<long>> GetPeidListAsync(IEnumerable<NameValuePair> filters)
        {
            var tcs = new TaskCompletionSource<Collection<long>>();

            void handler(object sender, GetPVListCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!object.ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // The result array is wrapped as returned, with no null substitution.
                    tcs.SetResult(new Collection<long>(args.Result));
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetPVListCompleted -= handler;
            }

            // Register completion event handler
            Client.GetPVListCompleted += handler;

            // Start asynchronous operation
            Client.GetPVListAsync(SessionId, filters.ToArray(), tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns the process variables for the given IDs. The ID sequence is enumerated several
        /// times: for the count, for the array sent, and again in the error path. It must therefore
        /// give the same items on every pass.
        /// </summary>
        public Task<Collection<PV>> GetPVsByIDAsync(IEnumerable<long> peids)
        {
            // With no IDs there is nothing to ask for, so an empty collection is returned without
            // contacting the service.
            if (peids.Count() == 0)
            {
                return Task.FromResult(new Collection<PV>());
            }

            var tcs = new TaskCompletionSource<Collection<PV>>();

            void handler(object sender, GetPVsByIDCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!object.ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // A null result from the service becomes an empty collection.
                    tcs.SetResult(new Collection<PV>(args.Result ?? new PV[0]));
                }
                else
                {
                    // Only for a request with exactly one ID, an ArgumentException fault from the
                    // service is read as "this ID does not exist" and becomes an empty result. For
                    // two or more IDs, the same fault still fails the task.
                    if (peids.Count() == 1)
                    {
                        // Only faults carrying an ExceptionDetail can be inspected this way. Other
                        // errors go straight to SetException.
                        var faultEx = args.Error as FaultException<ExceptionDetail>;
                        if (faultEx != null)
                        {
                            // The fault is recognised by the exception type name reported by the
                            // service, not by its message text.
                            if (faultEx.Detail.Type == "System.ArgumentException")
                            {
                                // The task completes successfully with an empty collection, so
                                // callers cannot tell a missing ID from an ID with no data.
                                tcs.SetResult(new Collection<PV>());
                                return;
                            }
                        }
                    }
                    // Any other error is passed to the awaiting caller unchanged.
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetPVsByIDCompleted -= handler;
            }

            // Register completion event handler
            Client.GetPVsByIDCompleted += handler;

            // Start asynchronous opteration
            Client.GetPVsByIDAsync(SessionId, peids.ToArray(), tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Reads the stored plotter combinations and maps each one to a VariableList of variable
        /// IDs. For example, a combination with three items yields a list with three VariableIds.
        /// </summary>
        public Task<Collection<VariableList>> GetProcessVariableListsAsync()
        {
            var tcs = new TaskCompletionSource<Collection<VariableList>>();

            void handler(object sender, GetPlotterCombinationsCompletedEventArgs args)
            {
                // Is this our completion eveng?
                if (!object.ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull, map elements of result to our class type
                    var result = new Collection<VariableList>();

                

                    // A null result is treated as an empty array, so no combinations give an empty
                    // collection.
                    foreach (var elem in args?.Result  ?? new PlotterCombination[0])
                    {
                        // The selection is lazy. It is evaluated by the VariableList constructor
                        // or later, so each combination's item list must stay unchanged. Each
                        // combination is expected to carry a non-null item list.
                        var ids = elem.Items.Select(it => new VariableId(it.PEID));
                        // The combination's own ID, name and owner are carried over unchanged.
                        result.Add(new VariableList(new VariableListId(elem.ID), elem.Name, elem.Owner, ids));
                    }

                    tcs.SetResult(result);
                }
                else
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetPlotterCombinationsCompleted -= handler;
            }

            // Register completion event handler
            Client.GetPlotterCombinationsCompleted += handler;


            // Start asynchronous operation
            Client.GetPlotterCombinationsAsync(SessionId, string.Empty, false, tcs);
            // The call sends an empty string and false as fixed arguments, so every caller gets
            // the same query.
            return tcs.Task;
        }

        /// <summary>
        /// Writes new archive values. The two flag enums are sent as their integer values, so their
        /// numeric values must match what the service expects.
        /// </summary>
        public Task AddArchiveValuesAsync(IEnumerable<PVValue> values, ChangeArchiveValueFlag archiveValueFlags, ChangeMeterReadingFlag meterReadingFlags)
        {
            var tcs = new TaskCompletionSource<bool>();

            void handler(object sender, AsyncCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!object.ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(true);
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.AddArchiveValuesCompleted -= handler;
            }

            // Register completion event handler
            Client.AddArchiveValuesCompleted += handler;

            // Start asynchronous operation
            Client.AddArchiveValuesAsync(SessionId, values.ToArray(), null, (int) archiveValueFlags, (int) meterReadingFlags, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns the current values for the given process-variable IDs. A null result becomes an
        /// empty collection.
        /// </summary>
        public Task<Collection<PVValue>> GetValuesByIDAsync(IEnumerable<long> peids)
        {
            var sw = Stopwatch.StartNew();

            var tcs = new TaskCompletionSource<Collection<PVValue>>();

            void Handler(object sender, GetValuesByIDCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    var pvValueCollection = new Collection<PVValue>(args.Result ?? new PVValue[0]);
                    tcs.SetResult(pvValueCollection);
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetValuesByIDCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetValuesByIDCompleted += Handler;

            // Start asynchronous operation
            Client.GetValuesByIDAsync(SessionId, peids.ToArray(), tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns archive values for several variables over a time range, limited by count and
        /// resolution. The flags parameter is passed through as an int without checking.
        /// </summary>
        public Task<Collection<PVValue>> GetArchiveValuesAsync(IEnumerable<long> peids, DateTime begin, DateTime end, int count,
                                                               ArchiveResolutions resolution, int flags)
        {
            var sw = Stopwatch.StartNew();

            var tcs = new TaskCompletionSource<Collection<PVValue>>();

            void Handler(object sender, GetArchiveValuesMaxCountByListCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // The result is wrapped as returned, with no null substitution.
                    var result = new Collection<PVValue>(args.Result);
                    tcs.SetResult(result);
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetArchiveValuesMaxCountByListCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetArchiveValuesMaxCountByListCompleted += Handler;

            // Start asynchronous operation
            Client.GetArchiveValuesMaxCountByListAsync(SessionId, peids.Cast<object>().ToArray(), begin, end, count, resolution,
                                                       flags, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns one archived value of one variable at the given time and resolution.
        /// </summary>
        public Task<PVValue> GetArchiveValueByIDAsync(long peid, DateTime time, ArchiveResolutions resolution)
        {
            var sw = Stopwatch.StartNew();

            var tcs = new TaskCompletionSource<PVValue>();

            void Handler(object sender, GetArchiveValueByIDCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(args.Result);
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetArchiveValueByIDCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetArchiveValueByIDCompleted += Handler;

            // Start asynchronous operation
            Client.GetArchiveValueByIDAsync(SessionId, peid, time, resolution, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns up to maxCount archive values of one variable between start and end. A null
        /// result becomes an empty collection.
        /// </summary>
        public Task<Collection<PVValue>> GetArchiveValuesMaxCountByIdAsync(long peid, DateTime start, DateTime end, int maxCount,
                                                                           ArchiveResolutions resolution, GetArchiveValuesMaxCountByIdFlag flags)
        {
            var sw = Stopwatch.StartNew();

            var tcs = new TaskCompletionSource<Collection<PVValue>>();

            void Handler(object sender, GetArchiveValuesMaxCountByIDCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // The array is copied into a list before being wrapped.
                    tcs.SetResult(new Collection<PVValue>(args.Result?.ToList() ?? new List<PVValue>()));
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetArchiveValuesMaxCountByIDCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetArchiveValuesMaxCountByIDCompleted += Handler;

            // Start asynchronous operation
            Client.GetArchiveValuesMaxCountByIDAsync(SessionId, peid, start, end, maxCount, resolution, (int) flags, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Changes one archived value. The value is sent as an object, so its runtime type must be
        /// one the service can serialise.
        /// </summary>
        public Task ChangeArchiveValueByIDAsync(long peid, DateTime timestamp, object value)
        {
            var sw = Stopwatch.StartNew();

            var tcs = new TaskCompletionSource<bool>();

            void Handler(object sender, AsyncCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(true);
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.ChangeArchiveValueByIDCompleted -= Handler;
            }

            // Register completion event handler
            Client.ChangeArchiveValueByIDCompleted += Handler;

            // Start asynchronous operation
            Client.ChangeArchiveValueByIDAsync(SessionId, peid, timestamp, value, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Replaces archive values of one variable at the given timestamp. A null value is passed
        /// through as null. The note and distribution interval are sent unchanged.
        /// </summary>
        public Task ReplaceArchiveValuesAsync(long peid, DateTime timestamp, double? value, int distributionInterval, string note)
        {
            var sw = Stopwatch.StartNew();
            var tcs = new TaskCompletionSource<bool>();
            void Handler(object sender, AsyncCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(true);
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.ReplaceArchiveValuesByIDCompleted -= Handler;
            }
            Client.ReplaceArchiveValuesByIDCompleted += Handler;

            // The first time argument is the minimum DateTime (tick 0) marked as UTC, not a
            // caller-supplied time. The two nulls and the final 0 are fixed for every call.
            Client.ReplaceArchiveValuesByIDAsync(SessionId, peid, new DateTime(0, DateTimeKind.Utc), timestamp, value, null, null,
                                                 distributionInterval, note, 0, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Changes a meter reading without a note or distribution interval. The overload below
        /// carries both.
        /// </summary>
        public Task ChangeArchiveMeterReadingByIDAsync(long peid, DateTime timestamp, double? value)
        {
            var tcs = new TaskCompletionSource<bool>();

            void Handler(object sender, AsyncCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(true);
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.ChangeArchiveMeterReadingByIDCompleted -= Handler;
            }

            // Register completion event handler
            Client.ChangeArchiveMeterReadingByIDCompleted += Handler;

            // Start asynchronous operation
            Client.ChangeArchiveMeterReadingByIDAsync(SessionId, peid, timestamp, value, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Same operation as above, but with a distribution interval and note. It uses a different
        /// service operation and a different Completed event.
        /// </summary>
        public Task ChangeArchiveMeterReadingByIDAsync(long peid, DateTime timestamp, double? value, int distributionInterval,
                                                       string note)
        {
            var tcs = new TaskCompletionSource<bool>();

            void Handler(object sender, AsyncCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(true);
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.ChangeArchiveMeterReadingWithNoteByIDCompleted -= Handler;
            }

            // Register completion event handler
            Client.ChangeArchiveMeterReadingWithNoteByIDCompleted += Handler;

            // Start asynchronous operation
            Client.ChangeArchiveMeterReadingWithNoteByIDAsync(SessionId, peid, timestamp, value, distributionInterval, note, 0, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Changes several archive values in one call. The flag enums are sent as integers.
        /// </summary>
        public Task ChangeArchiveValuesAsync(IEnumerable<PVValue> values, ChangeArchiveValueFlag archiveValueFlags,
                                             ChangeMeterReadingFlag meterReadingFlags)
        {
            var tcs = new TaskCompletionSource<bool>();

            void Handler(object sender, AsyncCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(true);
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.ChangeArchiveValuesCompleted -= Handler;
            }

            // Register completion event handler
            Client.ChangeArchiveValuesCompleted += Handler;

            // Start asynchronous operation
            Client.ChangeArchiveValuesAsync(SessionId, values.ToArray(), null, (int) archiveValueFlags, (int) meterReadingFlags,
                                            tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Deletes one archived value, identified by variable ID and timestamp.
        /// </summary>
        public Task DeleteArchiveValueByIDAsync(long peid, DateTime timestamp)
        {
            var tcs = new TaskCompletionSource<bool>();

            void Handler(object sender, AsyncCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(true);
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.DeleteArchiveValueByIDCompleted -= Handler;
            }

            // Register completion event handler
            Client.DeleteArchiveValueByIDCompleted += Handler;

            // Start asynchronous operation
            Client.DeleteArchiveValueByIDAsync(SessionId, peid, timestamp, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Deletes the given archive values. The null and the two zeros are fixed arguments, so no
        /// flags are ever sent.
        /// </summary>
        public Task DeleteArchiveValuesAsync(IEnumerable<PVValue> values)
        {
            var tcs = new TaskCompletionSource<bool>();

            void Handler(object sender, AsyncCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(true);
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.DeleteArchiveValuesCompleted -= Handler;
            }

            // Register completion event handler
            Client.DeleteArchiveValuesCompleted += Handler;

            // Start asynchronous operation
            Client.DeleteArchiveValuesAsync(SessionId, values.ToArray(), null, 0,
                                            0, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns all free attributes. A null result becomes an empty collection.
        /// </summary>
        public Task<Collection<FreeAttribute>> GetFreeAttributesAsync()
        {
            var tcs = new TaskCompletionSource<Collection<FreeAttribute>>();

            void Handler(object sender, GetFreeAttributesCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(args.Result == null ? new Collection<FreeAttribute>() : new Collection<FreeAttribute>(args.Result));
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetFreeAttributesCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetFreeAttributesCompleted += Handler;

            // Start asynchronous operation
            Client.GetFreeAttributesAsync(SessionId, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns one free attribute by ID. The service result is passed through as is, including
        /// null.
        /// </summary>
        public Task<FreeAttribute> GetFreeAttributeAsync(long freeAttributeId)
        {
            var tcs = new TaskCompletionSource<FreeAttribute>();

            void Handler(object sender, GetFreeAttributeCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(args.Result);
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetFreeAttributeCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetFreeAttributeCompleted += Handler;

            // Start asynchronous operation
            Client.GetFreeAttributeAsync(SessionId, freeAttributeId, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns the free-attribute values of one process variable. A null result becomes an
        /// empty collection.
        /// </summary>
        public Task<Collection<FreeAttributeValue>> GetFreeAttributeValuesAsync(long processVariableId)
        {
            var tcs = new TaskCompletionSource<Collection<FreeAttributeValue>>();

            void Handler(object sender, GetFreeAttributeValuesByIDCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    var result = args.Result == null
                        ? new Collection<FreeAttributeValue>()
                        : new Collection<FreeAttributeValue>(args.Result);
                    tcs.SetResult(result);
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetFreeAttributeValuesByIDCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetFreeAttributeValuesByIDCompleted += Handler;

            // Start asynchronous operation
            Client.GetFreeAttributeValuesByIDAsync(SessionId, processVariableId, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns the supported value IDs of a free attribute. A null result becomes an empty
        /// collection.
        /// </summary>
        public Task<Collection<long>> GetFreeAttributeSupportedValueIDsAsync(long freeAttributeId)
        {
            var tcs = new TaskCompletionSource<Collection<long>>();

            void Handler(object sender, GetFreeAttributeSupportedValueIDsCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(new Collection<long>(args.Result ?? new long[0]));
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetFreeAttributeSupportedValueIDsCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetFreeAttributeSupportedValueIDsCompleted += Handler;

            // Start asynchronous operation
            Client.GetFreeAttributeSupportedValueIDsAsync(SessionId, freeAttributeId, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns tree values of a free attribute for the given value IDs. A null result becomes
        /// an empty collection.
        /// </summary>
        public Task<Collection<FreeAttributeTreeValue>> GetFreeAttributeTreeValuesAsync(long freeAttributeId, IEnumerable<long> valueIds)
        {
            var tcs = new TaskCompletionSource<Collection<FreeAttributeTreeValue>>();

            void Handler(object sender, GetFreeAttributeTreeValuesCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(new Collection<FreeAttributeTreeValue>(args.Result ?? new FreeAttributeTreeValue[0]));
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetFreeAttributeTreeValuesCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetFreeAttributeTreeValuesCompleted += Handler;

            // Start asynchronous operation
            Client.GetFreeAttributeTreeValuesAsync(SessionId, freeAttributeId, valueIds.ToArray(), tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns enum values of a free attribute for the given value IDs. A null result becomes
        /// an empty collection.
        /// </summary>
        public Task<Collection<FreeAttributeEnumValue>> GetFreeAttributeEnumValuesAsync(long freeAttributeId, IEnumerable<long> valueIds)
        {
            var tcs = new TaskCompletionSource<Collection<FreeAttributeEnumValue>>();

            void Handler(object sender, GetFreeAttributeEnumValuesCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(new Collection<FreeAttributeEnumValue>(args.Result ?? new FreeAttributeEnumValue[0]));
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetFreeAttributeEnumValuesCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetFreeAttributeEnumValuesCompleted += Handler;

            // Start asynchronous operation
            Client.GetFreeAttributeEnumValuesAsync(SessionId, freeAttributeId, valueIds.ToArray(), tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns the root nodes of a free attribute's value tree. A null result becomes an empty
        /// collection.
        /// </summary>
        public Task<Collection<FreeAttributeTreeValue>> GetFreeAttributeTreeValueRootNodesAsync(long freeAttributeId)
        {
            var tcs = new TaskCompletionSource<Collection<FreeAttributeTreeValue>>();

            void Handler(object sender, GetFreeAttributeTreeValueRootNodesCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(new Collection<FreeAttributeTreeValue>(args.Result ?? new FreeAttributeTreeValue[0]));
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetFreeAttributeTreeValueRootNodesCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetFreeAttributeTreeValueRootNodesCompleted += Handler;

            // Start asynchronous operation
            Client.GetFreeAttributeTreeValueRootNodesAsync(SessionId, freeAttributeId, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Removes the push-notification registration for the given platform and token. Both are
        /// sent unchanged.
        /// </summary>
        internal Task UnregisterPushNotificationsAsync(string plattformUri, string token)
        {
            var tcs = new TaskCompletionSource<bool>();

            void handler(object sender, AsyncCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!object.ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error != null)
                {
                    // TrySet is used here, so a second completion cannot throw. The outcome is the
                    // same as SetException for the first completion.
                    tcs.TrySetException(args.Error);
                }
                else
                {
                    tcs.TrySetResult(true);
                }

                // unregister completion handler
                Client.UnregisterPushNotificationsCompleted -= handler;
            }

            // Register completion event handler
            Client.UnregisterPushNotificationsCompleted += handler;

            // Start asynchronous operation
            Client.UnregisterPushNotificationsAsync(SessionId, plattformUri, token, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Registers the platform and token for push notifications. Only messages with a severity
        /// of at least minSeverity are requested.
        /// </summary>
        public Task RegisterPushNotificationsAsync(string plattformUri, string token, int minSeverity)
        {
            var tcs = new TaskCompletionSource<bool>();

            void handler(object sender, AsyncCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!object.ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error != null)
                {
                    tcs.TrySetException(args.Error);
                }
                else
                {
                    tcs.TrySetResult(true);
                }

                // unregister completion handler
                Client.RegisterPushNotificationsCompleted -= handler;
            }

            // Register completion event handler
            Client.RegisterPushNotificationsCompleted += handler;

            // Start asynchronous operation
            Client.RegisterPushNotificationsAsync(SessionId, plattformUri, token, minSeverity, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns the message categories. The result is wrapped as returned, with no null
        /// substitution.
        /// </summary>
        public Task<Collection<MessageCategory>> GetMessageCategoriesAsync()
        {
            var tcs = new TaskCompletionSource<Collection<MessageCategory>>();

            void handler(object sender, GetMessageCategoriesCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!object.ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull, map elements of result to our class type
                    tcs.SetResult(new Collection<MessageCategory>(args.Result));
                }
                else
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetMessageCategoriesCompleted -= handler;
            }

            // Register completion event handler
            Client.GetMessageCategoriesCompleted += handler;

            // Start asynchronous operation
            Client.GetMessageCategoriesAsync(SessionId, tcs);
            return tcs.Task;
        }


        /// <summary>
        /// Returns one message by ID.
        /// </summary>
        public Task<Message> GetMessageByIDAsync(int id)
        {
            var tcs = new TaskCompletionSource<Message>();

            void handler(object sender, GetMessageByIDCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!object.ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull
                    tcs.SetResult(args.Result);
                }
                else
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetMessageByIDCompleted -= handler;
            }

            // Register completion event handler
            Client.GetMessageByIDCompleted += handler;

            // Start asynchronous operation
            Client.GetMessageByIDAsync(SessionId, id, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Acknowledges the messages with the given IDs in one call.
        /// </summary>
        public Task AcknowledgeMessagesAsync(IEnumerable<long> ids)
        {
            var tcs = new TaskCompletionSource<bool>();

            void handler(object sender, AsyncCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!object.ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull
                    tcs.SetResult(true);
                }
                else
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.AcknowledgeMessagesCompleted -= handler;
            }

            // Register completion event handler
            Client.AcknowledgeMessagesCompleted += handler;

            // Start asynchronous operation
            Client.AcknowledgeMessagesAsync(SessionId, ids.ToArray(), tcs);
            return tcs.Task;
        }


        /// <summary>
        /// Returns one system setting as an untyped object. The caller has to cast it to the
        /// expected type.
        /// </summary>
        public Task<object> GetSystemSettingAsync(string settingName)
        {
            var tcs = new TaskCompletionSource<object>();

            void Handler(object sender, GetSystemSettingCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull, map result of result to our class type
                    tcs.SetResult(args.Result);
                }
                else
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetSystemSettingCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetSystemSettingCompleted += Handler;


            // Start asynchronous operation
            Client.GetSystemSettingAsync(SessionId, settingName, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns the requested system settings as name/value pairs.
        /// </summary>
        public Task<Collection<NameValuePair>> GetSystemSettingsAsync(IEnumerable<string> settingKeys)
        {
            var tcs = new TaskCompletionSource<Collection<NameValuePair>>();

            void Handler(object sender, GetSystemSettingsCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull, map result of result to our class type
                    tcs.SetResult(new Collection<NameValuePair>(args.Result));
                }
                else
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetSystemSettingsCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetSystemSettingsCompleted += Handler;

            // Start asynchronous operation
            Client.GetSystemSettingsAsync(SessionId, settingKeys.ToArray(), tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Asks the service whether the named module is available. The service's bool is passed
        /// through.
        /// </summary>
        public Task<bool> IsModuleAvailableAsync(string moduleName)
        {
            var tcs = new TaskCompletionSource<bool>();

            void Handler(object sender, IsModuleAvailableCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error != null)
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }
                else
                {
                    // call was successfull, pass result on
                    tcs.SetResult(args.Result);
                }

                // unregister completion handler
                Client.IsModuleAvailableCompleted -= Handler;
            }

            // Register completion event handler
            Client.IsModuleAvailableCompleted += Handler;

            // Start asynchronous operation
            Client.IsModuleAvailableAsync(SessionId, moduleName, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Checks several modules in one call. The availability comes back as name/value pairs.
        /// </summary>
        public Task<Collection<NameValuePair>> CheckModuleAvailabilityAsync(IEnumerable<string> moduleNames)
        {
            var tcs = new TaskCompletionSource<Collection<NameValuePair>>();

            void Handler(object sender, CheckModuleAvailabilityCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull, map result of result to our class type
                    tcs.SetResult(new Collection<NameValuePair>(args.Result));
                }
                else
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.CheckModuleAvailabilityCompleted -= Handler;
            }

            // Register completion event handler
            Client.CheckModuleAvailabilityCompleted += Handler;

            // Start asynchronous operation
            Client.CheckModuleAvailabilityAsync(SessionId, moduleNames.ToArray(), tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Subscribes to change events for the given variables and returns an event token. That
        /// token is then used with GetChangedDataAsync and ReleaseEventsAsync.
        /// </summary>
        public Task<long> RegisterEventsByIDAsync(IEnumerable<long> peids, bool enableMessages, bool enablePvConfiguration,
                                                  bool enablePlantTreeConfiguration)
        {
            var tcs = new TaskCompletionSource<long>();

            void Handler(object sender, RegisterEventsByIDCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull, map result of result to our class type
                    tcs.SetResult(args.Result);
                }
                else
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.RegisterEventsByIDCompleted -= Handler;
            }

            // Register completion event handler
            Client.RegisterEventsByIDCompleted += Handler;

            // Start asynchronous operation
            Client.RegisterEventsByIDAsync(SessionId, peids.ToArray(), enableMessages, enablePvConfiguration,
                                           enablePlantTreeConfiguration, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Polls for changes recorded under an event token from RegisterEventsByIDAsync. The
        /// timeout is passed through, and null is sent as null.
        /// </summary>
        public Task<ChangedData> GetChangedDataAsync(long eventToken, int? timeout)
        {
            var tcs = new TaskCompletionSource<ChangedData>();

            void Handler(object sender, GetChangedDataCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull, map result of result to our class type
                    tcs.SetResult(args.Result);
                }
                else
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetChangedDataCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetChangedDataCompleted += Handler;

            // Start asynchronous operation
            Client.GetChangedDataAsync(SessionId, eventToken, timeout, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Ends the event subscription for the token. After this, the token should not be polled
        /// again.
        /// </summary>
        public Task ReleaseEventsAsync(long eventToken)
        {
            var tcs = new TaskCompletionSource<bool>();

            void Handler(object sender, AsyncCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull, map result of result to our class type
                    tcs.SetResult(false);
                }
                else
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.ReleaseEventsCompleted -= Handler;
            }

            // Register completion event handler
            Client.ReleaseEventsCompleted += Handler;

            // Start asynchronous operation
            Client.ReleaseEventsAsync(SessionId, eventToken, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns one maintenance machine by ID.
        /// </summary>
        public Task<MaintenanceMachine> GetMaintenanceMachineByIDAsync(long id)
        {
            var tcs = new TaskCompletionSource<MaintenanceMachine>();

            void Handler(object sender, GetMaintenanceMachineByIDCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull, map elements of result to our class type
                    tcs.SetResult(args.Result);
                }
                else
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetMaintenanceMachineByIDCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetMaintenanceMachineByIDCompleted += Handler;

            // Start asynchronous operation
            Client.GetMaintenanceMachineByIDAsync(SessionId, id, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns the maintenance machines for the given IDs.
        /// </summary>
        public Task<Collection<MaintenanceMachine>> GetMaintenanceMachineByIDsAsync(IEnumerable<long> ids)
        {
            var tcs = new TaskCompletionSource<Collection<MaintenanceMachine>>();

            void Handler(object sender, GetMaintenanceMachineByIDsCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull, map elements of result to our class type
                    tcs.SetResult(new Collection<MaintenanceMachine>(args.Result));
                }
                else
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetMaintenanceMachineByIDsCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetMaintenanceMachineByIDsCompleted += Handler;

            // Start asynchronous operation
            Client.GetMaintenanceMachineByIDsAsync(SessionId, ids.ToArray(), tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns one maintenance item by ID.
        /// </summary>
        public Task<MaintenanceItem> GetMaintenanceItemByIDAsync(long id)
        {
            var tcs = new TaskCompletionSource<MaintenanceItem>();

            void Handler(object sender, GetMaintenanceItemByIDCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(args.Result);
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetMaintenanceItemByIDCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetMaintenanceItemByIDCompleted += Handler;

            //Start asynchronous operation
            Client.GetMaintenanceItemByIDAsync(SessionId, id, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns the maintenance items that match the name/value filters.
        /// </summary>
        public Task<Collection<MaintenanceItem>> GetMaintenanceItemsAsync(IEnumerable<NameValuePair> filters)
        {
            var tcs = new TaskCompletionSource<Collection<MaintenanceItem>>();

            void Handler(object sender, GetMaintenanceItemsCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull, map elements of result to our class type
                    tcs.SetResult(new Collection<MaintenanceItem>(args.Result));
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetMaintenanceItemsCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetMaintenanceItemsCompleted += Handler;

            // Start asynchronous operation
            Client.GetMaintenanceItemsAsync(SessionId, filters.ToArray(), tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Marks a maintenance item as in work and returns the item as the service reports it
        /// afterwards.
        /// </summary>
        public Task<MaintenanceItem> MaintenanceItemSetInWorkAsync(long itemId)
        {
            var tcs = new TaskCompletionSource<MaintenanceItem>();

            void Handler(object sender, MaintenanceItemSetInWorkCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull, map elements of result to our class type
                    tcs.SetResult(args.Result);
                }
                else
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.MaintenanceItemSetInWorkCompleted -= Handler;
            }

            // Register completion event handler
            Client.MaintenanceItemSetInWorkCompleted += Handler;

            // Start asynchronous operation
            Client.MaintenanceItemSetInWorkAsync(SessionId, itemId, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Records a maintenance of a template item from a history entry. The extra fields are sent
        /// as named context objects.
        /// </summary>
        public Task<MaintenanceItem> MaintenanceItemMaintainTemplateAsync(MaintenanceHistoryEntry entry)
        {
            var contextObjects = new List<NameValuePair>()
                                 {
                                     new()
                                     {
                                         // The names of these context objects are the keys the
                                         // service reads them by, so they must not be renamed.
                                         Name = "NeededTime",
                                         Value = entry.NeededTime
                                     },
                                     new()
                                     {
                                         Name = "MaterialList",
                                         Value = entry.MaterialList
                                     },
                                     new()
                                     {
                                         Name = "FreeComment",
                                         Value = entry.FreeComment ?? string.Empty
                                     },
                                     new()
                                     {
                                         Name = "HintForNextExecution",
                                         Value = entry.HintForNextExecution ?? string.Empty
                                     }
                                 };


            var tcs = new TaskCompletionSource<MaintenanceItem>();

            void Handler(object sender, MaintenanceItemMaintainTemplateCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull, map elements of result to our class type
                    tcs.SetResult(args.Result);
                }
                else
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.MaintenanceItemMaintainTemplateCompleted -= Handler;
            }

            // Register completion event handler
            Client.MaintenanceItemMaintainTemplateCompleted += Handler;

            // Start asynchronous operation
            Client.MaintenanceItemMaintainTemplateAsync(SessionId,
                                                        entry.MaintenanceItemID,
                                                        entry.Timestamp.UtcDateTime.ToLocalTime(),
                                                        entry.CounterValue,
                                                        entry.UserName,
                                                        entry.Description,
                                                        contextObjects.ToArray(),
                                                        tcs);

            return tcs.Task;
        }

        /// <summary>
        /// Acknowledges the maintenance of an item and returns the updated item.
        /// </summary>
        public Task<MaintenanceItem> MaintenanceItemAcknowledgeMaintenanceAsync(long itemId)
        {
            var tcs = new TaskCompletionSource<MaintenanceItem>();

            void Handler(object sender, MaintenanceItemAcknowledgeMaintenanceCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    tcs.SetResult(args.Result);
                }
                else
                {
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.MaintenanceItemAcknowledgeMaintenanceCompleted -= Handler;
            }

            // Register completion event handler
            Client.MaintenanceItemAcknowledgeMaintenanceCompleted += Handler;

            // Start asynchronous operation
            Client.MaintenanceItemAcknowledgeMaintenanceAsync(SessionId, itemId, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns one history entry by ID. An ArgumentException fault from the service gives null
        /// instead of an error.
        /// </summary>
        public Task<MaintenanceHistoryEntry> FindHistoryEntryByIDAsync(long id)
        {
            var tcs = new TaskCompletionSource<MaintenanceHistoryEntry>();

            void Handler(object sender, GetMaintenanceHistoryEntryByIDCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull, map elements of result to our class type
                    tcs.SetResult(args.Result);
                }
                else
                {
                    // Only faults with an ExceptionDetail are checked for the ArgumentException
                    // type name.
                    var faultEx = args.Error as FaultException<ExceptionDetail>;
                    if (faultEx != null && faultEx.Detail.Type == "System.ArgumentException")
                    {
                        // The task succeeds with null, so callers must check for null rather than
                        // catch an exception for an unknown ID.
                        tcs.SetResult(null);
                    }
                    else
                    {
                        // call was not successfull, translate exception
                        tcs.SetException(args.Error);
                    }
                }

                // unregister completion handler
                Client.GetMaintenanceHistoryEntryByIDCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetMaintenanceHistoryEntryByIDCompleted += Handler;

            // Start asynchronous operation
            Client.GetMaintenanceHistoryEntryByIDAsync(SessionId, id, tcs);
            return tcs.Task;
        }

        /// <summary>
        /// Returns one maintenance attachment by ID.
        /// </summary>
        public Task<MaintenanceAttachment> GetMaintenanceAttachmentByIDAsync(long id)
        {
            var tcs = new TaskCompletionSource<MaintenanceAttachment>();

            void Handler(object sender, GetMaintenanceAttachmentByIDCompletedEventArgs args)
            {
                // Is this our completion event?
                if (!ReferenceEquals(args.UserState, tcs))
                {
                    return;
                }

                // Yes it is, check result
                if (args.Error == null)
                {
                    // call was successfull, map elements of result to our class type
                    tcs.SetResult(args.Result);
                }
                else
                {
                    // call was not successfull, translate exception
                    tcs.SetException(args.Error);
                }

                // unregister completion handler
                Client.GetMaintenanceAttachmentByIDCompleted -= Handler;
            }

            // Register completion event handler
            Client.GetMaintenanceAttachmentByIDCompleted += Handler;

            // Start asynchronous operation
            Client.GetMaintenanceAttachmentByIDAsync(SessionId, id, tcs);
            return tcs.Task;
        }
    }
}
