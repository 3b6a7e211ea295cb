// Part of the stand-in of the SCADA server (see StandInServer.cs): the small plant it holds in
// memory, made here in code at start, and the SOAP operations the app calls on it. Writes change
// this memory, so a later read returns what was written.
using System.Globalization;
using System.Security;
using System.Text.RegularExpressions;
using FcWebService;

namespace LanreRixServer;

/// <summary>Marks a method of <see cref="Plant"/> as the SOAP operation of the same name.</summary>
[AttributeUsage(AttributeTargets.Method)]
sealed class SoapOperationAttribute : Attribute
{
}

/// <summary>One event registration (RegisterEventsByID), by SOAP (polled) or by SignalR (pushed).</summary>
sealed class EventRegistration
{
    public long Token;
    public string SessionId;
    public long[] Peids;
    public bool Messages, PvConfiguration, PlantTreeConfiguration;
    public Action<ChangedData> Push;
    public readonly List<ChangedData> Pending = new();
    public TaskCompletionSource Ready = new(TaskCreationOptions.RunContinuationsAsynchronously);
}

/// <summary>A push as the push service hands it to a device: title, body and the data keys.</summary>
public sealed class PushPayload
{
    public string Title { get; init; }
    public string Body { get; init; }
    public Dictionary<string, string> Data { get; init; }
}

public sealed class Plant
{
    public const string InvalidSession = "Invalid user session or event token.";

    sealed class Node
    {
        public long Id, ParentId;
        public string Tag, Name;
    }

    readonly object _sync = new();
    readonly ServerSettings _settings;
    readonly Dictionary<string, string> _sessions = new();
    readonly Dictionary<long, Node> _nodes = new();
    readonly Dictionary<long, PV> _variables = new();
    readonly HashSet<long> _manual = new();
    readonly Dictionary<long, SortedDictionary<DateTime, PVValue>> _archive = new();
    readonly List<FreeAttribute> _attributes = new();
    readonly Dictionary<long, List<(long AttributeId, long ValueId)>> _attributeValues = new();
    readonly List<PlotterCombination> _plotterCombinations = new();
    readonly List<MessageCategory> _categories = new();
    readonly List<Message> _messages = new();
    readonly Dictionary<long, MaintenanceMachine> _machines = new();
    readonly Dictionary<long, MaintenanceItem> _items = new();
    readonly Dictionary<long, MaintenanceHistoryEntry> _historyEntries = new();
    readonly Dictionary<long, MaintenanceAttachment> _attachments = new();
    readonly Dictionary<long, List<long>> _itemAttachments = new();
    readonly Dictionary<long, EventRegistration> _registrations = new();
    readonly Dictionary<string, (string Platform, int MinSeverity)> _pushTokens = new();
    readonly Dictionary<string, List<PushPayload>> _pendingPushes = new();
    long _nextId = 1000;

    public Plant(ServerSettings settings)
    {
        _settings = settings;
        Seed(DateTime.UtcNow);
    }

    // ------------------------------------------------------------------ the plant made at start

    void Seed(DateTime now)
    {
        AddNode(1, -1, "PLANT", "Plant");
        AddNode(2, 1, "A", "Building A");
        AddNode(3, 1, "B", "Building B");
        AddNode(4, 2, "A.BOILER", "Boiler house");
        AddNode(5, 2, "A.PUMP", "Pump station");
        AddNode(6, 3, "B.WATER", "Water supply");

        AddVariable(new PV_HW { PEID = 101, PVType = PVTypes.HW, Tag = "A.BOILER.TEMP", SignalLocalized = "Flow temperature", Unit = "°C", Minimum = 0, Maximum = 120, DecimalPlaces = 1 }, 4, true);
        AddVariable(new PV_HW { PEID = 102, PVType = PVTypes.HW, Tag = "A.BOILER.PRESS", SignalLocalized = "Pressure", Unit = "bar", Minimum = 0, Maximum = 10, DecimalPlaces = 2 }, 4, true);
        AddVariable(new PV_IZ { PEID = 103, PVType = PVTypes.IZ, Tag = "A.PUMP.ENERGY", SignalLocalized = "Energy", Unit = "kWh", CurrentValueUnit = "kW", DecimalPlaces = 1, TickValue = 1, CurrentValueReferenceTime = 3600, DefaultValueDistributionInterval = 3600, ManualDataAcquisitionMode = ManualCounterDataAcquisitionModes.MeterReading }, 5, true);
        AddVariable(new PV_MP { PEID = 104, PVType = PVTypes.MP, Tag = "B.WATER.METER", SignalLocalized = "Water meter", Unit = "m³", CurrentValueUnit = "m³/h", DecimalPlaces = 2, TickValue = 1, CurrentValueReferenceTime = 3600, DefaultValueDistributionInterval = 3600, ManualDataAcquisitionMode = ManualCounterDataAcquisitionModes.MeterReading }, 6, true);
        AddVariable(new PV_MS { PEID = 105, PVType = PVTypes.MS, Tag = "A.BOILER.STATE", SignalLocalized = "Operating state", Unit = "" }, 4, true);
        AddVariable(new PV_IZ { PEID = 106, PVType = PVTypes.IZ, Tag = "B.WATER.HEAT", SignalLocalized = "Heat", Unit = "MWh", CurrentValueUnit = "MW", DecimalPlaces = 3, TickValue = 1, CurrentValueReferenceTime = 3600, DefaultValueDistributionInterval = 3600, ManualDataAcquisitionMode = ManualCounterDataAcquisitionModes.None }, 6, false);
        AddVariable(new PV_HW { PEID = 107, PVType = PVTypes.HW, Tag = "B.WATER.LEVEL", SignalLocalized = "Tank level", Unit = "%", Minimum = 0, Maximum = 100, DecimalPlaces = 0 }, 6, false);

        // Raw archive values: one an hour for the last three days.
        var start = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0, DateTimeKind.Utc).AddHours(-72);
        for (int i = 0; i <= 72; i++)
        {
            var t = start.AddHours(i);
            Store(101, t, Math.Round(70 + 10 * Math.Sin(i / 6.0), 1), null);
            Store(102, t, Math.Round(3 + 0.5 * Math.Cos(i / 8.0), 2), null);
            Store(103, t, 12.5, 1000 + 12.5 * i);
            Store(104, t, 2.0, 500 + 2.0 * i);
            Store(105, t, i % 24 < 6 ? "Standby" : "Running", null);
            Store(106, t, 0.25, 40 + 0.25 * i);
            Store(107, t, (double)(60 + i % 30), null);
        }

        var location = new FreeAttribute
        {
            ID = 1, Name = "Location", NameLocalized = "Location", DescriptionLocalized = "Where the variable is measured",
            Type = FreeAttributeValueTypes.Enum, IsPVFilter = true, IsPVSelectionTree = false,
            SupportedValues = new object[]
            {
                EnumValue(1, 11, "North", "N"),
                EnumValue(1, 12, "South", "S")
            }
        };
        var electricity = TreeValue(2, 22, 21, "Electricity", "El", "/Energy/Electricity");
        var heat = TreeValue(2, 23, 21, "Heat", "Ht", "/Energy/Heat");
        var energy = TreeValue(2, 21, 0, "Energy", "En", "/Energy");
        energy.ChildNodes = new[] { electricity, heat };
        var medium = new FreeAttribute
        {
            ID = 2, Name = "Medium", NameLocalized = "Medium", DescriptionLocalized = "The medium measured",
            Type = FreeAttributeValueTypes.Tree, IsPVFilter = true, IsPVSelectionTree = true,
            SupportedValues = new object[] { energy, TreeValue(2, 24, 0, "Water", "Wa", "/Water") }
        };
        _attributes.AddRange(new[] { location, medium });
        foreach (var (peid, loc, med) in new[] { (101L, 11L, 23L), (102, 11, 23), (103, 12, 22), (104, 12, 24), (105, 11, 0), (106, 0, 23), (107, 0, 24) })
        {
            var values = new List<(long, long)>();
            if (loc != 0) values.Add((1, loc));
            if (med != 0) values.Add((2, med));
            _attributeValues[peid] = values;
        }

        _plotterCombinations.Add(new PlotterCombination { ID = 1, Name = "Boiler", Owner = _settings.User, Items = Items(101, 102, 105) });
        _plotterCombinations.Add(new PlotterCombination { ID = 2, Name = "Meters", Owner = _settings.User, Items = Items(103, 104, 106) });

        _categories.Add(new MessageCategory { NameLocalized = "Information", Severity = 0 });
        _categories.Add(new MessageCategory { NameLocalized = "Warning", Severity = 300 });
        _categories.Add(new MessageCategory { NameLocalized = "Alarm", Severity = 600 });
        _categories.Add(new MessageCategory { NameLocalized = "Critical alarm", Severity = 900 });

        _machines[1] = new MaintenanceMachine { ID = 1, Name = "Boiler 1", Tag = "A.BOILER", InventoryNumber = "INV-0001", PlantTreeNodeID = 4, CounterUnit = "h", CounterValue = 1234, IsActive = true };
        _machines[2] = new MaintenanceMachine { ID = 2, Name = "Pump 1", Tag = "A.PUMP", InventoryNumber = "INV-0002", PlantTreeNodeID = 5, CounterUnit = "h", CounterValue = 5678, IsActive = true };
        _machines[3] = new MaintenanceMachine { ID = 3, Name = "Water pump", Tag = "B.WATER", InventoryNumber = "INV-0003", PlantTreeNodeID = 6, CounterUnit = "h", CounterValue = 910, IsActive = true };
        _items[1] = NewItem(1, 1, "Burner inspection", WarningStates.PriorWarning, now.AddDays(-170), 800);
        _items[2] = NewItem(2, 2, "Pump seal change", WarningStates.OK, now.AddDays(-30), 5500);
        _items[3] = NewItem(3, 3, "Filter cleaning", WarningStates.Exceed, now.AddDays(-400), 100);
        _historyEntries[1] = new MaintenanceHistoryEntry
        {
            ID = 1, MaintenanceItemID = 2, UserName = _settings.User, Timestamp = now.AddDays(-30), CounterValue = 5500, NeededTime = 2,
            Description = "Seal changed", MaterialList = "1 seal", FreeComment = "", HintForNextExecution = "Order seals in time", Status = 0
        };
        _historyEntries[2] = new MaintenanceHistoryEntry
        {
            ID = 2, MaintenanceItemID = 3, UserName = _settings.User, Timestamp = now.AddDays(-1), CounterValue = 905, NeededTime = 0,
            Description = "", MaterialList = "", FreeComment = "", HintForNextExecution = "", Status = 1
        };
        _items[3].InWorkSetByUserName = _settings.User;
        _items[3].InWorkSince = now.AddDays(-1);
        _items[3].OutstandingHistoryEntryID = 2;
        _attachments[1] = new MaintenanceAttachment
        {
            ID = 1, Type = AttachmentTypes.Document, FileName = "burner-checklist.txt", FileType = "text/plain",
            FileDescription = "Checklist for the burner inspection",
            Data = System.Text.Encoding.UTF8.GetBytes("1. Switch off the burner\r\n2. Check the flame sensor\r\n3. Clean the nozzle\r\n")
        };
        _attachments[2] = new MaintenanceAttachment
        {
            ID = 2, Type = AttachmentTypes.Link, FileName = "https://localhost/help/burner.html", FileDescription = "Burner manual"
        };
        _itemAttachments[1] = new List<long> { 1, 2 };
    }

    void AddNode(long id, long parentId, string tag, string name) => _nodes[id] = new Node { Id = id, ParentId = parentId, Tag = tag, Name = name };

    void AddVariable(PV pv, long nodeId, bool manual)
    {
        pv.PlantTreeNodeID = nodeId;
        pv.PlantLocalized = _nodes[nodeId].Name;
        _variables[pv.PEID] = pv;
        _archive[pv.PEID] = new SortedDictionary<DateTime, PVValue>();
        if (manual)
        {
            _manual.Add(pv.PEID);
        }
    }

    static FreeAttributeEnumValue EnumValue(long attributeId, long id, string name, string shortName) => new()
    {
        FreeAttributeID = attributeId, Value = id, NameLocalized = name, ShortNameLocalized = shortName, DescriptionLocalized = name
    };

    static FreeAttributeTreeValue TreeValue(long attributeId, long id, long parent, string name, string shortName, string path) => new()
    {
        FreeAttributeID = attributeId, Value = id, ParentValue = parent, NameLocalized = name, ShortNameLocalized = shortName,
        DescriptionLocalized = name, DisplayPath = path, ChildNodes = Array.Empty<FreeAttributeTreeValue>()
    };

    static PlotterCombinationItem[] Items(params long[] peids) => peids.Select(p => new PlotterCombinationItem { PEID = p }).ToArray();

    MaintenanceItem NewItem(long id, long machineId, string name, WarningStates warningState, DateTime last, double counterLast) => new()
    {
        ID = id, MachineID = machineId, Name = name, WarningState = warningState, IsActive = true, TimestampLast = last,
        CounterValueLast = counterLast, ExpectedWorkingTime = 2, PlanedUserName = _settings.User, InWorkSetByUserName = "",
        WorkingComment = "Follow the checklist", SecurityComment = "Switch off and lock out first", FreeComment = "",
        HintForNextExecution = "", Progress = warningState == WarningStates.OK ? 20 : 95
    };

    // ------------------------------------------------------------------ for tests and the push relay

    /// <summary>Changes a variable (as an engineer on the server would) and reports it as changed.</summary>
    public void ChangeVariable(long peid, Action<PV> change)
    {
        PV pv;
        lock (_sync)
        {
            pv = FindVariable(peid);
            change(pv);
        }
        Publish(new ChangedData { ChangedPV = new[] { pv } });
    }

    /// <summary>Deletes a variable and reports it as deleted.</summary>
    public void DeleteVariable(long peid)
    {
        lock (_sync)
        {
            FindVariable(peid);
            _variables.Remove(peid);
            _archive.Remove(peid);
        }
        Publish(new ChangedData { DeletedPEIDs = new[] { peid } });
    }

    /// <summary>Renames a plant-tree node and reports it as changed.</summary>
    public void ChangePlantTreeNode(long id, string name)
    {
        lock (_sync)
        {
            FindNode(id).Name = name;
        }
        Publish(new ChangedData { ChangedPlantTreeNodeIDs = new[] { id } });
    }

    /// <summary>Deletes a plant-tree node with its subtree and reports them as deleted.</summary>
    public void DeletePlantTreeNode(long id)
    {
        long[] ids;
        lock (_sync)
        {
            ids = Subtree(FindNode(id).Id).ToArray();
            foreach (var n in ids)
            {
                _nodes.Remove(n);
            }
        }
        Publish(new ChangedData { DeletedPlantTreeNodeIDs = ids });
    }

    /// <summary>
    /// A new message in the message archive: kept, reported as a new message to the event
    /// registrations that asked for messages, and handed as a push to each registered push token
    /// whose minimum severity it meets.
    /// </summary>
    public Message PostMessage(int severity, string text, string tag = null)
    {
        Message message;
        lock (_sync)
        {
            var pv = tag == null ? null : _variables.Values.FirstOrDefault(v => string.Equals(v.Tag, tag, StringComparison.OrdinalIgnoreCase));
            var category = _categories.Where(c => c.Severity <= severity).OrderBy(c => c.Severity).LastOrDefault();
            message = new Message
            {
                ID = ++_nextId, PEID = pv?.PEID ?? 0, Tag = pv?.Tag ?? tag ?? "", MessageText = text ?? "", Severity = severity,
                Timestamp = DateTimeOffset.UtcNow, Direction = MessageDirections.Coming, DirectionText = "Coming",
                AckState = AcknowledgeStates.None, AckGranted = true, AckDate = DateTimeOffset.MinValue, AckUser = "",
                PlantLocalized = pv?.PlantLocalized ?? "", SignalLocalized = pv?.SignalLocalized ?? "", ValueString = "",
                TextColor = new Color { value = 0x000000 }, BackgroundColor = new Color { value = severity >= 600 ? 0xFF0000 : 0xFFFF00 },
                ExternaLinkURL = "", LinkedProcessImageName = "", OPCAECondition = "", OPCAESource = "", SoundFileName = ""
            };
            _messages.Add(message);
            var payload = new PushPayload
            {
                Title = category?.NameLocalized ?? "Message",
                Body = message.MessageText,
                Data = new Dictionary<string, string>
                {
                    ["moduleName"] = "MessageArchive",
                    ["id"] = message.ID.ToString(CultureInfo.InvariantCulture),
                    ["peid"] = message.PEID.ToString(CultureInfo.InvariantCulture),
                    ["severity"] = severity.ToString(CultureInfo.InvariantCulture),
                    ["messageText"] = message.MessageText,
                    ["tag"] = message.Tag,
                    ["timestamp"] = message.Timestamp.ToString("o"),
                    ["ackDate"] = message.AckDate.ToString("o"),
                    ["ackGranted"] = message.AckGranted.ToString(),
                    ["ackState"] = message.AckState.ToString(),
                    ["ackUser"] = message.AckUser,
                    ["direction"] = message.Direction.ToString(),
                    ["directionText"] = message.DirectionText,
                    ["textColor"] = message.TextColor.value.ToString(CultureInfo.InvariantCulture),
                    ["backgroundColor"] = message.BackgroundColor.value.ToString(CultureInfo.InvariantCulture),
                    ["relatedMessageID"] = "",
                    ["valueString"] = message.ValueString,
                    ["externalLinkURL"] = message.ExternaLinkURL,
                    ["linkedProcessImageName"] = message.LinkedProcessImageName,
                    ["opcaeCondition"] = message.OPCAECondition,
                    ["opcaeSource"] = message.OPCAESource,
                    ["plantLocalized"] = message.PlantLocalized,
                    ["signalLocalized"] = message.SignalLocalized,
                    ["soundFileName"] = message.SoundFileName
                }
            };
            foreach (var (token, registration) in _pushTokens.Where(p => severity >= p.Value.MinSeverity))
            {
                if (!_pendingPushes.TryGetValue(token, out var list))
                {
                    _pendingPushes[token] = list = new List<PushPayload>();
                }
                list.Add(payload);
            }
        }
        Publish(new ChangedData { NewMessages = new[] { message } });
        return message;
    }

    /// <summary>Takes the pushes waiting for a push token (what the push service would deliver).</summary>
    public IReadOnlyList<PushPayload> TakePushes(string token)
    {
        lock (_sync)
        {
            if (token == null || !_pendingPushes.Remove(token, out var list))
            {
                return Array.Empty<PushPayload>();
            }
            return list;
        }
    }

    /// <summary>The minimum severity a push token is registered with, else null.</summary>
    public int? PushRegistration(string token)
    {
        lock (_sync) return token != null && _pushTokens.TryGetValue(token, out var r) ? r.MinSeverity : null;
    }

    /// <summary>The messages kept so far, oldest first.</summary>
    public IReadOnlyList<Message> Messages
    {
        get { lock (_sync) return _messages.ToList(); }
    }

    /// <summary>The raw archive values of a variable, oldest first.</summary>
    public IReadOnlyList<PVValue> GetRawValues(long peid)
    {
        lock (_sync) return _archive.TryGetValue(peid, out var values) ? values.Values.ToList() : new List<PVValue>();
    }

    /// <summary>The user name of a valid session, else null.</summary>
    public string SessionUser(string sessionId)
    {
        lock (_sync) return sessionId != null && _sessions.TryGetValue(sessionId, out var user) ? user : null;
    }

    internal long RegisterEvents(string sessionId, long[] peids, bool messages, bool pvConfiguration, bool plantTreeConfiguration, Action<ChangedData> push)
    {
        lock (_sync)
        {
            var registration = new EventRegistration
            {
                Token = ++_nextId, SessionId = sessionId, Peids = peids ?? Array.Empty<long>(), Messages = messages,
                PvConfiguration = pvConfiguration, PlantTreeConfiguration = plantTreeConfiguration, Push = push
            };
            _registrations[registration.Token] = registration;
            return registration.Token;
        }
    }

    internal void ReleaseEvents(long token)
    {
        lock (_sync) _registrations.Remove(token);
    }

    void Publish(ChangedData change)
    {
        var pushes = new List<(Action<ChangedData>, ChangedData)>();
        lock (_sync)
        {
            foreach (var r in _registrations.Values)
            {
                bool pv(long peid) => r.PvConfiguration || r.Peids.Contains(peid);
                var data = new ChangedData
                {
                    Token = r.Token,
                    ServerTime = DateTimeOffset.UtcNow,
                    NewMessages = r.Messages ? change.NewMessages : null,
                    ChangedPV = change.ChangedPV?.Where(p => pv(p.PEID)).ToArray(),
                    DeletedPEIDs = change.DeletedPEIDs?.Where(pv).ToArray(),
                    ChangedPlantTreeNodeIDs = r.PlantTreeConfiguration ? change.ChangedPlantTreeNodeIDs : null,
                    DeletedPlantTreeNodeIDs = r.PlantTreeConfiguration ? change.DeletedPlantTreeNodeIDs : null
                };
                if (!(data.NewMessages?.Length > 0 || data.ChangedPV?.Length > 0 || data.DeletedPEIDs?.Length > 0
                      || data.ChangedPlantTreeNodeIDs?.Length > 0 || data.DeletedPlantTreeNodeIDs?.Length > 0))
                {
                    continue;
                }
                if (r.Push != null)
                {
                    pushes.Add((r.Push, data));
                }
                else
                {
                    r.Pending.Add(data);
                    r.Ready.TrySetResult();
                }
            }
        }
        foreach (var (push, data) in pushes)
        {
            push(data);
        }
    }

    // ------------------------------------------------------------------ SOAP operations: session and system

    [SoapOperation]
    public User Login(string UserName, string UserPassword, string ClientApp)
    {
        if (!string.Equals(UserName, _settings.User, StringComparison.OrdinalIgnoreCase) || UserPassword != _settings.Password)
        {
            throw new SecurityException("Invalid user name or password.");
        }
        var sessionId = Guid.NewGuid().ToString("N");
        lock (_sync) _sessions[sessionId] = _settings.User;
        return new User
        {
            ID = 1, Name = _settings.User, FullName = "Administrator", Description = "", Homepage = "",
            Language = "en-US", SessionID = sessionId, VisualizationMenu = ""
        };
    }

    [SoapOperation]
    public void Logout(string SessionID)
    {
        lock (_sync)
        {
            _sessions.Remove(SessionID);
            foreach (var token in _registrations.Values.Where(r => r.SessionId == SessionID).Select(r => r.Token).ToList())
            {
                _registrations.Remove(token);
            }
        }
    }

    [SoapOperation]
    public object GetSystemSetting(string SessionID, string SystemSetting, Uri requestBase) => SystemSetting switch
    {
        "System_Version" => _settings.Version,
        "SystemID" => "5f1e2d3c-4b5a-4968-8776-a5b4c3d2e1f0",
        "Help_URL" => "help/default.aspx?context={0}",
        "Visu_Menu_URL" => "menu.xml",
        "common_ProjectName" => "Stand-in plant",
        "Common_PrivacyStatementURL" => new Uri(requestBase, "/privacy.aspx").ToString(),
        "Common_ImprintURL" => new Uri(requestBase, "/imprint.aspx").ToString(),
        _ => throw new ArgumentException($"Unknown system setting '{SystemSetting}'.")
    };

    [SoapOperation]
    public NameValuePair[] CheckModuleAvailability(string SessionID, string[] ModuleNames) =>
        (ModuleNames ?? Array.Empty<string>()).Select(m => new NameValuePair { Name = m, Value = IsModuleAvailable(SessionID, m) }).ToArray();

    [SoapOperation]
    public bool IsModuleAvailable(string SessionID, string ModuleName) =>
        !_settings.UnavailableModules.Contains(ModuleName, StringComparer.OrdinalIgnoreCase);

    // ------------------------------------------------------------------ plant tree and variables

    Node FindNode(long id) => _nodes.TryGetValue(id, out var node) ? node : throw new ArgumentException($"Unknown plant tree node ID {id}.");

    PV FindVariable(long peid) => _variables.TryGetValue(peid, out var pv) ? pv : throw new ArgumentException($"Unknown PEID {peid}.");

    IEnumerable<long> Subtree(long id) => _nodes.Values.Where(n => n.ParentId == id).SelectMany(n => Subtree(n.Id)).Prepend(id);

    string DisplayPath(Node node) => (node.ParentId == -1 || !_nodes.TryGetValue(node.ParentId, out var parent) ? "" : DisplayPath(parent)) + "/" + node.Name;

    PlantTreeNode ToDto(Node node, int depth) => new()
    {
        ID = node.Id, ParentID = node.ParentId, Tag = node.Tag, NameLocalized = node.Name, DisplayPath = DisplayPath(node),
        ChildNodes = depth == 0
            ? Array.Empty<PlantTreeNode>()
            : _nodes.Values.Where(n => n.ParentId == node.Id).OrderBy(n => n.Id).Select(n => ToDto(n, depth - 1)).ToArray()
    };

    [SoapOperation]
    public PlantTreeNode GetPlantTreeNode(string SessionID, long NodeID, bool Recursive)
    {
        lock (_sync)
        {
            var node = NodeID == -1 ? _nodes.Values.FirstOrDefault(n => n.ParentId == -1) : FindNode(NodeID);
            return ToDto(node ?? throw new ArgumentException("The plant tree is empty."), Recursive ? int.MaxValue : 1);
        }
    }

    [SoapOperation]
    public PlantTreeNode[] GetPlantTreeNodesByIDs(string SessionID, long[] NodeIDs)
    {
        lock (_sync) return (NodeIDs ?? Array.Empty<long>()).Where(_nodes.ContainsKey).Select(id => ToDto(_nodes[id], 1)).ToArray();
    }

    static bool Like(string text, object pattern) => Regex.IsMatch(text ?? "",
        "^" + Regex.Escape(Convert.ToString(pattern, CultureInfo.InvariantCulture) ?? "").Replace("\\*", ".*").Replace("\\?", ".") + "$",
        RegexOptions.IgnoreCase);

    bool HasAttributeValue(long peid, NameValuePair filter, bool recursive)
    {
        var attribute = _attributes.FirstOrDefault(a => string.Equals(a.Name, filter?.Name, StringComparison.OrdinalIgnoreCase));
        if (attribute == null || !_attributeValues.TryGetValue(peid, out var values))
        {
            return false;
        }
        var valueIds = values.Where(v => v.AttributeId == attribute.ID).Select(v => v.ValueId).ToList();
        if (filter.Value is string s && s == "*")
        {
            return valueIds.Count > 0;
        }
        var wanted = Convert.ToInt64(filter.Value, CultureInfo.InvariantCulture);
        if (!recursive)
        {
            return valueIds.Contains(wanted);
        }
        IEnumerable<FreeAttributeTreeValue> Flatten(IEnumerable<FreeAttributeTreeValue> nodes) =>
            nodes.SelectMany(n => Flatten(n.ChildNodes ?? Array.Empty<FreeAttributeTreeValue>()).Prepend(n));
        var start = Flatten(attribute.SupportedValues.OfType<FreeAttributeTreeValue>()).FirstOrDefault(v => v.Value == wanted);
        var below = start == null ? new[] { wanted } : Flatten(new[] { start }).Select(v => v.Value).ToArray();
        return valueIds.Any(below.Contains);
    }

    bool Matches(PV pv, string name, object value) => name switch
    {
        "PlantTreeNodeID" => pv.PlantTreeNodeID == Convert.ToInt64(value, CultureInfo.InvariantCulture),
        "PlantTreeNodeIDRecursive" => Subtree(Convert.ToInt64(value, CultureInfo.InvariantCulture)).Contains(pv.PlantTreeNodeID),
        "FreeAttributeValue" => HasAttributeValue(pv.PEID, value as NameValuePair, false),
        "FreeAttributeValueRecursive" => HasAttributeValue(pv.PEID, value as NameValuePair, true),
        "Tag" => Like(pv.Tag, value),
        "PlantLocalized" or "Plant" => Like(pv.PlantLocalized, value),
        "SignalLocalized" or "Signal" => Like(pv.SignalLocalized, value),
        "UnitLocalized" or "Unit" => Like(pv.Unit, value),
        "PVType" or "Type" => value is string s && Enum.TryParse<PVTypes>(s, true, out var type)
            ? pv.PVType == type
            : (int)pv.PVType == Convert.ToInt32(value, CultureInfo.InvariantCulture),
        "ManualDataAcquisition" => _manual.Contains(pv.PEID) == Convert.ToBoolean(value, CultureInfo.InvariantCulture),
        _ => throw new ArgumentException($"Unknown filter '{name}'.")
    };

    [SoapOperation]
    public long[] GetPVList(string SessionID, NameValuePair[] Filter)
    {
        var groups = (Filter ?? Array.Empty<NameValuePair>()).GroupBy(f => f.Name).ToList();
        lock (_sync)
        {
            return _variables.Values.Where(pv => groups.All(g => g.Any(f => Matches(pv, g.Key, f.Value))))
                             .Select(pv => pv.PEID).OrderBy(id => id).ToArray();
        }
    }

    [SoapOperation]
    public PV[] GetPVsByID(string SessionID, long[] PEIDs)
    {
        lock (_sync) return (PEIDs ?? Array.Empty<long>()).Select(FindVariable).ToArray();
    }

    [SoapOperation]
    public PlotterCombination[] GetPlotterCombinations(string SessionID, string NamePattern, bool noItems)
    {
        lock (_sync)
        {
            return _plotterCombinations.Where(c => string.IsNullOrEmpty(NamePattern) || Like(c.Name, NamePattern))
                                       .Select(c => new PlotterCombination { ID = c.ID, Name = c.Name, Owner = c.Owner, Items = noItems ? null : c.Items })
                                       .ToArray();
        }
    }

    // ------------------------------------------------------------------ archive values

    static DateTime Utc(DateTime t) => t.Kind switch
    {
        DateTimeKind.Unspecified => DateTime.SpecifyKind(t, DateTimeKind.Utc),
        DateTimeKind.Local => t.ToUniversalTime(),
        _ => t
    };

    PVValue Store(long peid, DateTime timestamp, object value, double? meterReading, bool setValue = true, bool setMeterReading = true)
    {
        var pv = FindVariable(peid);
        timestamp = Utc(timestamp);
        var values = _archive[peid];
        if (!values.TryGetValue(timestamp, out var stored))
        {
            values[timestamp] = stored = new PVValue { PEID = peid, Tag = pv.Tag, Timestamp = new DateTimeOffset(timestamp), IsValid = true };
        }
        if (setValue)
        {
            stored.Value = value == null || pv is PV_String ? value?.ToString() : Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }
        if (setMeterReading && pv is PV_Counter)
        {
            stored.MeterReading = meterReading;
        }
        return stored;
    }

    static DateTime PeriodStart(DateTime t, ArchiveResolutions resolution) => resolution switch
    {
        ArchiveResolutions.Resolution_15min => new DateTime(t.Year, t.Month, t.Day, t.Hour, t.Minute / 15 * 15, 0, DateTimeKind.Utc),
        ArchiveResolutions.Resolution_Hour => new DateTime(t.Year, t.Month, t.Day, t.Hour, 0, 0, DateTimeKind.Utc),
        ArchiveResolutions.Resolution_Day => new DateTime(t.Year, t.Month, t.Day, 0, 0, 0, DateTimeKind.Utc),
        ArchiveResolutions.Resolution_Month => new DateTime(t.Year, t.Month, 1, 0, 0, 0, DateTimeKind.Utc),
        ArchiveResolutions.Resolution_Year => new DateTime(t.Year, 1, 1, 0, 0, 0, DateTimeKind.Utc),
        _ => t
    };

    static DateTime PeriodEnd(DateTime start, ArchiveResolutions resolution) => resolution switch
    {
        ArchiveResolutions.Resolution_15min => start.AddMinutes(15),
        ArchiveResolutions.Resolution_Hour => start.AddHours(1),
        ArchiveResolutions.Resolution_Day => start.AddDays(1),
        ArchiveResolutions.Resolution_Month => start.AddMonths(1),
        ArchiveResolutions.Resolution_Year => start.AddYears(1),
        _ => start
    };

    /// <summary>The values of a variable at a resolution: raw as stored, else one value a period.</summary>
    IEnumerable<PVValue> Series(long peid, ArchiveResolutions resolution)
    {
        var pv = FindVariable(peid);
        var raw = _archive[peid].Values;
        if (resolution is ArchiveResolutions.Resolution_Raw or ArchiveResolutions.Default)
        {
            return raw;
        }
        return raw.GroupBy(v => PeriodStart(v.Timestamp.UtcDateTime, resolution)).Select(g =>
        {
            var numbers = g.Select(v => v.Value).OfType<double>().ToList();
            var value = new PVValue
            {
                PEID = peid, Tag = pv.Tag, Timestamp = new DateTimeOffset(g.Key), IsValid = true,
                PeriodStartDataLocal = new DateTimeOffset(g.Key), PeriodEndDataLocal = new DateTimeOffset(PeriodEnd(g.Key, resolution))
            };
            switch (pv)
            {
                case PV_String:
                    value.Value = g.Last().Value;
                    break;
                case PV_Counter:
                    value.Value = numbers.Sum();
                    value.CurrentValue = numbers.Count == 0 ? null : numbers.Average();
                    value.MeterReading = g.Last().MeterReading;
                    break;
                default:
                    value.Value = numbers.Count == 0 ? null : numbers.Average();
                    value.Minimum = numbers.Count == 0 ? null : numbers.Min();
                    value.Maximum = numbers.Count == 0 ? null : numbers.Max();
                    break;
            }
            return value;
        }).ToList();
    }

    IEnumerable<PVValue> Range(long peid, DateTime start, DateTime end, int maxCount, ArchiveResolutions resolution)
    {
        start = Utc(start);
        end = Utc(end);
        var values = start <= end
            ? Series(peid, resolution).Where(v => v.Timestamp.UtcDateTime >= start && v.Timestamp.UtcDateTime <= end)
            : Series(peid, resolution).Where(v => v.Timestamp.UtcDateTime <= start && v.Timestamp.UtcDateTime >= end).Reverse();
        return maxCount > 0 ? values.Take(maxCount) : values;
    }

    [SoapOperation]
    public PVValue GetArchiveValueByID(string SessionID, long PEID, DateTime Time, ArchiveResolutions Resolution)
    {
        lock (_sync) return Series(PEID, Resolution).LastOrDefault(v => v.Timestamp.UtcDateTime <= Utc(Time));
    }

    [SoapOperation]
    public PVValue[] GetArchiveValuesMaxCountByID(string sessionID, long peid, DateTime startTime, DateTime endTime, int maxCount, ArchiveResolutions resolution, int flags)
    {
        lock (_sync) return Range(peid, startTime, endTime, maxCount, resolution).ToArray();
    }

    [SoapOperation]
    public PVValue[] GetArchiveValuesMaxCountByList(string SessionID, object[] Items, DateTime StartTime, DateTime EndTime, int maxCount, ArchiveResolutions Resolution, int Flag)
    {
        lock (_sync)
        {
            return (Items ?? Array.Empty<object>()).Select(i => Convert.ToInt64(i, CultureInfo.InvariantCulture))
                                                  .SelectMany(peid => Range(peid, StartTime, EndTime, maxCount, Resolution)).ToArray();
        }
    }

    [SoapOperation]
    public void AddArchiveValues(string SessionID, PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags) =>
        ChangeArchiveValues(SessionID, Values, Note, ArchiveValueFlags, MeterReadingFlags);

    [SoapOperation]
    public PVValue[] ChangeArchiveValues(string SessionID, PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags)
    {
        lock (_sync) return (Values ?? Array.Empty<PVValue>()).Select(v => Store(v.PEID, v.Timestamp.UtcDateTime, v.Value, v.MeterReading)).ToArray();
    }

    [SoapOperation]
    public void DeleteArchiveValues(string SessionID, PVValue[] Values, string Note, int ArchiveValueFlags, int MeterReadingFlags)
    {
        lock (_sync)
        {
            foreach (var v in Values ?? Array.Empty<PVValue>())
            {
                FindVariable(v.PEID);
                _archive[v.PEID].Remove(v.Timestamp.UtcDateTime);
            }
        }
    }

    [SoapOperation]
    public PVValue ChangeArchiveValueByID(string SessionID, long PEID, DateTime Timestamp, object Value)
    {
        lock (_sync) return Store(PEID, Timestamp, Value, null, setMeterReading: false);
    }

    [SoapOperation]
    public void ChangeArchiveMeterReadingByID(string SessionID, long PEID, DateTime Timestamp, double? MeterReading)
    {
        lock (_sync) Store(PEID, Timestamp, null, MeterReading, setValue: false);
    }

    [SoapOperation]
    public void ChangeArchiveMeterReadingWithNoteByID(string SessionID, long PEID, DateTime Timestamp, object MeterReading, int ValueDistributionInterval, string Note, int Flags)
    {
        lock (_sync) Store(PEID, Timestamp, null, MeterReading == null ? null : Convert.ToDouble(MeterReading, CultureInfo.InvariantCulture), setValue: false);
    }

    [SoapOperation]
    public void ReplaceArchiveValuesByID(string SessionID, long PEID, DateTime PeriodStart, DateTime PeriodEnd, object Value, long? ReferencePEID,
                                         DateTime? ReferenceStarttime, int ValueDistributionInterval, string Note, int Flags)
    {
        lock (_sync) Store(PEID, PeriodEnd, Value, null, setMeterReading: false);
    }

    [SoapOperation]
    public void DeleteArchiveValueByID(string SessionID, long PEID, DateTime Timestamp)
    {
        lock (_sync)
        {
            FindVariable(PEID);
            _archive[PEID].Remove(Utc(Timestamp));
        }
    }

    // ------------------------------------------------------------------ free attributes and messages

    [SoapOperation]
    public FreeAttribute[] GetFreeAttributes(string SessionID)
    {
        lock (_sync) return _attributes.ToArray();
    }

    [SoapOperation]
    public FreeAttribute GetFreeAttribute(string SessionID, long FreeAttributeID)
    {
        lock (_sync) return _attributes.FirstOrDefault(a => a.ID == FreeAttributeID) ?? throw new ArgumentException($"Unknown free attribute ID {FreeAttributeID}.");
    }

    [SoapOperation]
    public FreeAttributeValue[] GetFreeAttributeValuesByID(string SessionID, long PEID)
    {
        lock (_sync)
        {
            FindVariable(PEID);
            IEnumerable<object> Flatten(IEnumerable<object> values) => values.SelectMany(v =>
                (v is FreeAttributeTreeValue t ? Flatten(t.ChildNodes ?? Array.Empty<object>()) : Enumerable.Empty<object>()).Prepend(v));
            return _attributeValues.GetValueOrDefault(PEID, new()).Select(av =>
            {
                var attribute = _attributes.First(a => a.ID == av.AttributeId);
                var value = Flatten(attribute.SupportedValues).First(v => v is FreeAttributeEnumValue e ? e.Value == av.ValueId : ((FreeAttributeTreeValue)v).Value == av.ValueId);
                return new FreeAttributeValue { FreeAttribute = attribute, Value = value };
            }).ToArray();
        }
    }

    [SoapOperation]
    public MessageCategory[] GetMessageCategories(string SessionID)
    {
        lock (_sync) return _categories.ToArray();
    }

    [SoapOperation]
    public void RegisterPushNotifications(string SessionID, string PlatformURI, string Token, int MinSeverity)
    {
        lock (_sync) _pushTokens[Token ?? throw new ArgumentException("No push token.")] = (PlatformURI, MinSeverity);
    }

    [SoapOperation]
    public void UnregisterPushNotifications(string SessionID, string PlatformURI, string Token)
    {
        lock (_sync)
        {
            if (Token != null)
            {
                _pushTokens.Remove(Token);
            }
        }
    }

    // ------------------------------------------------------------------ events

    [SoapOperation]
    public long RegisterEventsByID(string SessionID, long[] PEIDs, bool EnableMessages, bool EnablePVConfiguration, bool EnablePlantTreeConfiguration) =>
        RegisterEvents(SessionID, PEIDs, EnableMessages, EnablePVConfiguration, EnablePlantTreeConfiguration, null);

    EventRegistration FindRegistration(string sessionId, long token) =>
        _registrations.TryGetValue(token, out var r) && r.SessionId == sessionId ? r : throw new SecurityException(InvalidSession);

    [SoapOperation]
    public async Task<ChangedData> GetChangedData(string SessionID, long EventToken, int? Timeout)
    {
        Task ready;
        lock (_sync) ready = FindRegistration(SessionID, EventToken).Ready.Task;
        await Task.WhenAny(ready, Task.Delay(Math.Clamp(Timeout ?? 0, 0, 60_000)));
        lock (_sync)
        {
            var r = FindRegistration(SessionID, EventToken);
            var pending = r.Pending.ToList();
            r.Pending.Clear();
            r.Ready = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            T[] all<T>(Func<ChangedData, T[]> part) => pending.Any(p => part(p) != null) ? pending.SelectMany(p => part(p) ?? Array.Empty<T>()).ToArray() : null;
            return new ChangedData
            {
                Token = EventToken, ServerTime = DateTimeOffset.UtcNow, NewMessages = all(p => p.NewMessages), ChangedPV = all(p => p.ChangedPV),
                DeletedPEIDs = all(p => p.DeletedPEIDs), ChangedPlantTreeNodeIDs = all(p => p.ChangedPlantTreeNodeIDs),
                DeletedPlantTreeNodeIDs = all(p => p.DeletedPlantTreeNodeIDs)
            };
        }
    }

    [SoapOperation]
    public void ReleaseEvents(string SessionID, long EventToken)
    {
        lock (_sync)
        {
            FindRegistration(SessionID, EventToken);
            _registrations.Remove(EventToken);
        }
    }

    // ------------------------------------------------------------------ maintenance

    MaintenanceItem ItemDto(long id)
    {
        var item = _items.TryGetValue(id, out var i) ? i : throw new ArgumentException($"Unknown maintenance item ID {id}.");
        item.Attachments = _itemAttachments.GetValueOrDefault(id, new()).Select(a => _attachments[a]).Select(a => new MaintenanceAttachment
        {
            ID = a.ID, Type = a.Type, FileName = a.FileName, FileType = a.FileType, FileDescription = a.FileDescription
        }).ToArray();
        return item;
    }

    [SoapOperation]
    public MaintenanceItem[] GetMaintenanceItems(string SessionID, NameValuePair[] Filter)
    {
        var filters = (Filter ?? Array.Empty<NameValuePair>()).ToLookup(f => f.Name, f => f.Value);
        lock (_sync)
        {
            bool any(string name, Func<object, bool> test) => !filters.Contains(name) || filters[name].Any(test);
            return _items.Values.Where(i => _machines[i.MachineID].IsActive)
                         .Where(i => any("Name", v => Like(i.Name, v)))
                         .Where(i => any("Machine", v => Like(_machines[i.MachineID].Name, v)))
                         .Where(i => any("PlanedUser", v => Like(i.PlanedUserName, v)))
                         .Where(i => any("InWorkSetByUserName", v => Like(i.InWorkSetByUserName, v)))
                         .Where(i => any("WarningState", v => (int)i.WarningState == Convert.ToInt32(v, CultureInfo.InvariantCulture)))
                         .Where(i => any("PlantTreeNode", v => _machines[i.MachineID].PlantTreeNodeID == Convert.ToInt64(v, CultureInfo.InvariantCulture)))
                         .Where(i => any("PlantTreeNodeRecursive", v => Subtree(Convert.ToInt64(v, CultureInfo.InvariantCulture)).Contains(_machines[i.MachineID].PlantTreeNodeID)))
                         .Select(i => ItemDto(i.ID)).ToArray();
        }
    }

    [SoapOperation]
    public MaintenanceItem GetMaintenanceItemByID(string SessionID, long ID)
    {
        lock (_sync) return ItemDto(ID);
    }

    [SoapOperation]
    public MaintenanceMachine GetMaintenanceMachineByID(string SessionID, long ID)
    {
        lock (_sync) return _machines.TryGetValue(ID, out var m) ? m : throw new ArgumentException($"Unknown maintenance machine ID {ID}.");
    }

    [SoapOperation]
    public MaintenanceHistoryEntry GetMaintenanceHistoryEntryByID(string SessionID, long ID)
    {
        lock (_sync) return _historyEntries.TryGetValue(ID, out var e) ? e : throw new ArgumentException($"Unknown maintenance history entry ID {ID}.");
    }

    [SoapOperation]
    public MaintenanceAttachment GetMaintenanceAttachmentByID(string SessionID, long ID)
    {
        lock (_sync) return _attachments.TryGetValue(ID, out var a) ? a : throw new ArgumentException($"Unknown maintenance attachment ID {ID}.");
    }

    MaintenanceHistoryEntry OpenEntry(MaintenanceItem item, string user)
    {
        if (item.OutstandingHistoryEntryID == 0)
        {
            var entry = new MaintenanceHistoryEntry
            {
                ID = ++_nextId, MaintenanceItemID = item.ID, UserName = user, Timestamp = DateTime.Now, CounterValue = _machines[item.MachineID].CounterValue,
                Description = "", MaterialList = "", FreeComment = "", HintForNextExecution = "", Status = 1
            };
            _historyEntries[entry.ID] = entry;
            item.OutstandingHistoryEntryID = entry.ID;
        }
        return _historyEntries[item.OutstandingHistoryEntryID];
    }

    [SoapOperation]
    public MaintenanceItem MaintenanceItemSetInWork(string SessionID, long MaintenanceItemID)
    {
        lock (_sync)
        {
            var item = ItemDto(MaintenanceItemID);
            item.InWorkSetByUserName = _sessions[SessionID];
            item.InWorkSince = DateTime.Now;
            OpenEntry(item, item.InWorkSetByUserName);
            return item;
        }
    }

    [SoapOperation]
    public MaintenanceItem MaintenanceItemMaintainTemplate(string SessionID, long MaintenanceItemID, DateTime Timestamp, double CounterValue,
                                                           string UserName, string Description, NameValuePair[] Properties)
    {
        lock (_sync)
        {
            var item = ItemDto(MaintenanceItemID);
            var entry = OpenEntry(item, UserName ?? _sessions[SessionID]);
            string property(string name) => Convert.ToString(Properties?.FirstOrDefault(p => p.Name == name)?.Value, CultureInfo.InvariantCulture) ?? "";
            entry.Timestamp = Timestamp;
            entry.CounterValue = CounterValue;
            entry.UserName = UserName ?? entry.UserName;
            entry.Description = Description ?? "";
            entry.NeededTime = double.TryParse(property("NeededTime"), NumberStyles.Float, CultureInfo.InvariantCulture, out var needed) ? needed : 0;
            entry.MaterialList = property("MaterialList");
            entry.FreeComment = property("FreeComment");
            entry.HintForNextExecution = property("HintForNextExecution");
            return item;
        }
    }

    [SoapOperation]
    public MaintenanceItem MaintenanceItemAcknowledgeMaintenance(string SessionID, long MaintenanceItemID)
    {
        lock (_sync)
        {
            var item = ItemDto(MaintenanceItemID);
            if (item.OutstandingHistoryEntryID == 0)
            {
                throw new InvalidOperationException($"Maintenance item {MaintenanceItemID} has no open maintenance.");
            }
            var entry = _historyEntries[item.OutstandingHistoryEntryID];
            entry.Status = 0;
            item.TimestampLast = entry.Timestamp;
            item.CounterValueLast = entry.CounterValue;
            item.HintForNextExecution = entry.HintForNextExecution;
            item.InWorkSetByUserName = "";
            item.InWorkSince = null;
            item.OutstandingHistoryEntryID = 0;
            item.WarningState = WarningStates.OK;
            item.Progress = 0;
            return item;
        }
    }
}
