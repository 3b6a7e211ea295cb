namespace FcWebService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccessPermissionObjectTypes", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum AccessPermissionObjectTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        System = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlantTreeNode = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProcessVariable = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MessageTemplate = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FreeAttributeValue = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OrganizationTreeNode = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Medium = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tariff = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhysicalCounter = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        File = 9,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccessPermissionPolicyGroups", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum AccessPermissionPolicyGroups : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlantTree = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProcessItem = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProcessValue = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Message = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArchiveValue = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlotterCombination = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MessageTemplate = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Maintenance = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlarmPlan = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reports = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoteLink = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scheduler = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Recipes = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FreeAttributes = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SystemSettings = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SystemLog = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Medium = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OrganizationTree = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tariff = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhysicalCounter = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        File = 21,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AcknowledgeStates", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum AcknowledgeStates : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Acknowledge = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AcknowledgePending = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AggregateFunctions", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum AggregateFunctions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Average = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sum = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Min = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Max = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FirstValue = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LastValue = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArithmeticMean = 2342,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MinimumActualTime = 2348,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MaximumActualTime = 2349,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Range = 2350,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Count = 2352,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delta = 2359,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PercentGood = 2362,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PercentBad = 2363,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AnalogNumberFormat", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum AnalogNumberFormat : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Decimal = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Binary = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hexadecimal = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exponential = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveModes", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum ArchiveModes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeltaEvent = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeltaEventBuffered = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveResolutions", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum ArchiveResolutions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Resolution_Raw = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Resolution_15min = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Resolution_Hour = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Resolution_Day = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Resolution_Month = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Resolution_Year = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AttachmentTypes", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum AttachmentTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Document = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Link = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChartTypes", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum ChartTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Line = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bar = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Area = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Steps = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConnectionStates", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum ConnectionStates : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Offline = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Online = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Connecting = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Disconnecting = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CounterValueTypes", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum CounterValueTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CurrentValues = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Amounts = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccumulatedSum = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MeterReadings = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DTBinaryFormats", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum DTBinaryFormats : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTime = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TOD = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LTOD = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seconds1970 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Milliseconds1970 = 4,
    }
}
