namespace FcWebService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FreeAttributeValueTypes", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum FreeAttributeValueTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Enum = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tree = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Integer = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Float = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Date = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        String = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bool = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GeoData = 7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GWModes", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum GWModes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GWMode_StaticLimitOnlineValue = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GWMode_StaticLimitMovingAverage = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GWMode_DynamicLimitMovingAverage = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GWMode_Gradient = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GWMode_StaticLimitClockedAverage = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GWMode_StaticLimitClockedForecastAverage = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GWMode_StaticLimitCurrentCounterValue = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GWMode_StaticLimitCurrentRelativeCounterValue = 7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenanceItemTypes", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum MaintenanceItemTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Counter = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Timeinterval = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CounterOrTimeinterval = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FixedDate = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ManualCounterDataAcquisitionModes", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum ManualCounterDataAcquisitionModes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MeterReading = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Amount = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageDirections", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum MessageDirections : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Coming = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Going = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageStateFilter", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum MessageStateFilter : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pending = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotAcknowledged = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PendingOrNotAcknowledged = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MeteringPointDataSourceTypes", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum MeteringPointDataSourceTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inactive = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Counter = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fraction = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Remaining = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FreeCalculation = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Feeder = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WeatherAdjusted = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OnlineCounterValueMode", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum OnlineCounterValueMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Raw = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Absolute = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Day = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Month = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Year = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PVTypes", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum PVTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DI = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DO = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AI = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AO = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IZ = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BZ = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HW = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GW = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SI = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SO = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MS = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SYS = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MP = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KPI = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DT = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 14,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RemoteControlTypes", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum RemoteControlTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unsupported = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IP_LanreRix = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dialup_LanreRix = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IP_LanreRix_GeCo = 65538,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchedulerRepeatPatterns", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum SchedulerRepeatPatterns : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunOnce = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Seconds = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Minutes = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hours = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Days = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Months = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchedulerTaskTypes", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum SchedulerTaskTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SetValue = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQLCommand = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Executable = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReportingServiceSubscription = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Recipes = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalSystemFunction = 100,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SyncDataSourceTypes", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum SyncDataSourceTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OPCDA = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OPCUA = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MTP = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SyncModes", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum SyncModes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateFromDataSource = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportFromDataSource = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FullSyncFromDataSource = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateFromTypeDefinition = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportFromTypeDefinition = 48,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FullSyncFromTypeDefinition = 112,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeRanges", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum TimeRanges : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CurrentHour = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CurrentDay = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CurrentWeek = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CurrentMonth = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CurrentYear = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WarningStates", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum WarningStates : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PriorWarning = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exceed = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="YAxisDisplayModes", Namespace="http://schemas.datacontract.org/2004/07/FCWebService")]
    public enum YAxisDisplayModes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        YAxisDisplay_None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        YAxisDisplay_All = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        YAxisDisplay_0to100percent = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        YAxisDisplay_CombineEquals = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        YAxisDisplay_Logarithmic = 4,
    }
}
