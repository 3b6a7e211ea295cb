/*
 * Holds the SQLite table and column names of the app's local store as string constants, grouped in
 * regions by table, so that SQL text elsewhere can use one shared spelling. The class is abstract
 * and declares no instance members, so its names are reached through the type name or a derived
 * class. Some regions list only columns, such as the ones shared by the process variable value
 * tables and the aggregated value tables, and declare no table constant. Each value is the exact
 * identifier written into SQL, so editing one changes the schema name the code expects.
 */
using Microsoft.Data.Sqlite;

namespace ScadaApp.Services
{
    /// <summary>
    /// Every member is const, so C# copies each value into the code that reads it at compile time;
    /// after a value changes, every assembly that uses it must be rebuilt, or it keeps sending the
    /// old name.
    /// </summary>
    public abstract class Database
    {
        #region - Table: meta -
        /// <summary>
        /// The meta table's columns are an id, a version and plant_tree_root_id.
        /// </summary>
        public const string table_meta = "meta";

        public const string column_meta_id = "id";
        public const string column_meta_version = "version";
        public const string column_meta_plantTreeRootId = "plant_tree_root_id";
        #endregion

        #region - Table: synchronization_state -
        /// <summary>
        /// The three flag columns are spelled created_localy, changed_localy and deleted_localy;
        /// SQL must use exactly these spellings, and the constant names repeat them.
        /// </summary>
        public const string table_synchronizationState = "synchronization_state";

        public const string column_synchronizationState_id = "id";
        public const string column_synchronizationState_createdLocaly = "created_localy";
        public const string column_synchronizationState_changedLocaly = "changed_localy";
        public const string column_synchronizationState_deletedLocaly = "deleted_localy";
        #endregion

        #region - Table: plant_tree_node -
        /// <summary>
        /// Each plant tree node row has its own parent_id as well as a path column, so both the
        /// parent link and the path are stored per node.
        /// </summary>
        public const string table_plantTreenode = "plant_tree_node";

        public const string column_plantTreeNode_id = "id";
        public const string column_plantTreeNode_parentId = "parent_id";
        public const string column_plantTreeNode_tag = "tag";
        public const string column_plantTreeNode_name = "name";
        public const string column_plantTreeNode_path = "path";
        #endregion

        #region - Table: process_variable_list -
        public const string table_processVariableList = "process_variable_list";

        public const string column_processVariableList_id = "id";
        public const string column_processVariableList_name = "name";
        public const string column_processVariableList_owner = "owner";
        #endregion

        #region - Table: process_variable_list_item -
        /// <summary>
        /// No id constant is declared for this table; its only columns are list_id,
        /// process_variable_id and item_index.
        /// </summary>
        public const string table_processVariableListItem = "process_variable_list_item";

        public const string column_processVariableListItem_listId = "list_id";
        /// <summary>
        /// The constant is named pvId but holds "process_variable_id", the same string as
        /// column_processVariableValue_processVariableId.
        /// </summary>
        public const string column_processVariableListItem_pvId = "process_variable_id";
        public const string column_processVariableListItem_itemIndex = "item_index";
        #endregion

        #region - Table: process_variable -
        public const string table_processVariable = "process_variable";

        public const string column_processVariable_id = "id";
        public const string column_processVariable_parentId = "parent_id";
        public const string column_processVariable_tag = "tag";
        public const string column_processVariable_plant = "plant";
        public const string column_processVariable_signal = "signal";
        /// <summary>
        /// The constant is named typeId but holds the longer "process_variable_type_id".
        /// </summary>
        public const string column_processVariable_typeId = "process_variable_type_id";
        #endregion

        #region - Table: process_variable_analog -
        /// <summary>
        /// The analog, counter, metering point and string tables each declare an "id" column of
        /// their own next to their specific columns.
        /// </summary>
        public const string table_processVariableAnalog = "process_variable_analog";

        public const string column_processVariableAnalog_id = "id";
        public const string column_processVariableAnalog_unit = "unit";
        public const string column_processVariableAnalog_minimum = "minimum";
        public const string column_processVariableAnalog_maximum = "maximum";
        #endregion

        #region - Table: process_variable_counter -
        public const string table_processVariableCounter = "process_variable_counter";

        public const string column_processVariableCounter_id = "id";
        public const string column_processVariableCounter_unit = "unit";
        /// <summary>
        /// The value is spelled "data_acquision_mode_id", and the constant name carries the same
        /// spelling; SQL must match it exactly.
        /// </summary>
        public const string column_processVariableCounter_dataAcquisionModeId = "data_acquision_mode_id";
        public const string column_processVariableCounter_currentValueMaximum = "current_value_maximum";
        public const string column_processVariableCounter_currentValueReferenceTime = "current_value_reference_time";
        public const string column_processVariableCounter_defaultValueDistributionInterval = "default_value_distribution_interval";
        public const string column_processVariableCounter_tickValue = "tick_value";
        #endregion

        #region - Table: process_variable_metering_point -
        public const string table_processVariableMeteringPoint = "process_variable_metering_point";

        public const string column_processVariableMeteringPoint_id = "id";
        public const string column_processVariableMeteringPoint_name = "name";
        #endregion

        #region - Table: process_variable_string -
        public const string table_processVariableString = "process_variable_string";

        public const string column_processVariableString_id = "id";
        #endregion

        #region - Process Variable Value - 
        /// <summary>
        /// No table constant belongs to this region: these three key columns are listed once here,
        /// and the analog, string and counter value tables below declare only their value columns.
        /// </summary>
        public const string column_processVariableValue_processVariableId = "process_variable_id";
        public const string column_processVariableValue_timestamp = "timestamp";
        public const string column_processVariableValue_synchronizationStateId = "synchronization_state_id";
        #endregion

        #region - Table: process_variable_value_analog -
        /// <summary>
        /// Only the value column is declared here; the process_variable_id, timestamp and
        /// synchronization_state_id columns come from the region above.
        /// </summary>
        public const string table_processVariableValueAnalog = "process_variable_value_analog";

        public const string column_processVariableValueAnalog_value = "value";
        #endregion

        #region - Table: process_variable_value_string -
        public const string table_processVariableValueString = "process_variable_value_string";

        public const string column_processVariableValueString_value = "value";
        #endregion

        #region - Table: process_variable_value_counter -
        /// <summary>
        /// The counter value table has three value columns (current_value, meter_reading and
        /// amount), all declared here, with its key columns again taken from the shared region.
        /// </summary>
        public const string table_processVariableValueCounter = "process_variable_value_counter";

        public const string column_processVariableValueCounter_currentValue = "current_value";
        public const string column_processVariableValueCounter_meterReading = "meter_reading";
        public const string column_processVariableValueCounter_amount = "amount";
        #endregion

        #region - Table: process_variable_value_counter_distribution -
        public const string table_processVariableValueCounterDistribution = "process_variable_value_counter_distribution";

        /// <summary>
        /// The distribution table declares its own key columns and names the variable column
        /// "variable_id", not "process_variable_id", so the shared process variable value constants
        /// do not fit it.
        /// </summary>
        public const string column_processVariableValueCounterDistribution_variableId = "variable_id";
        public const string column_processVariableValueCounterDistribution_timestamp = "timestamp";
        public const string column_processVariableValueCounterDistribution_synchronizationStateId = "synchronization_state_id";
        public const string column_processVariableValueCounterDistribution_distributionInterval = "distribution_interval";
        public const string column_processVariableValueCounterDistribution_meterReading = "meter_reading";
        public const string column_processVariableValueCounterDistribution_amount = "amount";
        #endregion

        #region - Aggregated Value - 
        /// <summary>
        /// As with the value tables, these shared columns have no table constant; the aggregated
        /// analog, counter and string tables below declare only their own data columns, and
        /// "resolution" is part of this shared set.
        /// </summary>
        public const string column_aggregatedValue_variableId = "variable_id";
        public const string column_aggregatedValue_timestamp = "timestamp";
        public const string column_aggregatedValue_synchronizationStateId = "synchronization_state_id";
        public const string column_aggregatedValue_resolution = "resolution";
        #endregion


        #region - Table: aggregated_analog_value -
        public const string table_aggregatedAnalogValue = "aggregated_analog_value";

        /// <summary>
        /// Same three strings as the counter table's first three columns below; each table keeps
        /// its own constants even where the values match.
        /// </summary>
        public const string column_aggregatedAnalogValue_currentValue = "current_value";
        public const string column_aggregatedAnalogValue_currentValueMinimum = "current_value_minimum";
        public const string column_aggregatedAnalogValue_currentValueMaximum = "current_value_maximum";
        #endregion

        #region - Table: aggregated_counter_value -
        /// <summary>
        /// Adds amount and meter_reading to the three current value columns the analog table also
        /// has.
        /// </summary>
        public const string table_aggregatedCounterValue = "aggregated_counter_value";

        public const string column_aggregatedCounterValue_currentValue = "current_value";
        public const string column_aggregatedCounterValue_currentValueMinimum = "current_value_minimum";
        public const string column_aggregatedCounterValue_currentValueMaximum = "current_value_maximum";
        public const string column_aggregatedCounterValue_amount = "amount";
        public const string column_aggregatedCounterValue_meterReading = "meter_reading";
        #endregion

        #region - Table: aggregated_string_value -
        public const string table_aggregatedStringValue = "aggregated_string_value";

        /// <summary>
        /// The string aggregate stores its data in "text", unlike the value table above, which uses
        /// "value".
        /// </summary>
        public const string column_aggregatedStringValue_text = "text";
        #endregion

        #region - Table: maintenance_machine -
        public const string table_maintenanceMachine = "maintenance_machine";

        public const string column_maintenanceMachine_id = "id";
        /// <summary>
        /// Links a machine to a plant tree node through plant_tree_node_id.
        /// </summary>
        public const string column_maintenanceMachine_plantTreeNodeId = "plant_tree_node_id";
        public const string column_maintenanceMachine_tag = "tag";
        public const string column_maintenanceMachine_name = "name";
        public const string column_maintenanceMachine_inventoryNumber = "inventory_number";
        public const string column_maintenanceMachine_counterUnit = "counter_unit";
        public const string column_maintenanceMachine_counterValue = "counter_value";
        public const string column_maintenanceMachine_isActive = "is_active";
        #endregion

        #region - Table: maintenance_item -
        public const string table_maintenanceItem = "maintenance_item";

        public const string column_maintenanceItem_id = "id";
        public const string column_maintenanceItem_maintenanceMachineId = "maintenance_machine_id";
        /// <summary>
        /// The item row holds outstanding_history_entry_id, while each history entry row holds
        /// maintenance_item_id, so the two tables carry references in both directions.
        /// </summary>
        public const string column_maintenanceItem_outstandingHistoryEntryId = "outstanding_history_entry_id";
        public const string column_maintenanceItem_name = "name";
        public const string column_maintenanceItem_expectedWorkingTime = "expected_working_time";
        /// <summary>
        /// The value is "planed_user_name", spelled as in the constant name.
        /// </summary>
        public const string column_maintenanceItem_planedUserName = "planed_user_name";
        public const string column_maintenanceItem_workingComment = "working_comment";
        public const string column_maintenanceItem_securityComment = "security_comment";
        public const string column_maintenanceItem_freeComment = "free_comment";
        public const string column_maintenanceItem_hintForNextExecution = "hint_for_next_execution";
        /// <summary>
        /// The constant name ends in Username, but the value is "in_work_set_by_user_name" with a
        /// separate "user"; copy the constant, not a name built from it.
        /// </summary>
        public const string column_maintenanceItem_inWorkSetByUsername = "in_work_set_by_user_name";
        public const string column_maintenanceItem_inWorkSince = "in_work_since";
        public const string column_maintenanceItem_progress = "progress";
        public const string column_maintenanceItem_warningState = "warning_state";
        public const string column_maintenanceItem_isActive = "is_active";
        public const string column_maintenanceItem_timestampLastMaintaining = "timestamp_last_maintaining";
        public const string column_maintenanceItem_counterValueLast = "counter_value_last";
        #endregion

        #region - Table: maintenance_history_entry -
        public const string table_maintenanceHistoryEntry = "maintenance_history_entry";

        /// <summary>
        /// The constant is named localId but holds "lokal_id"; this table keeps both lokal_id and
        /// id columns, so take care which of the two a query uses.
        /// </summary>
        public const string column_maintenanceHistoryEntry_localId = "lokal_id";
        public const string column_maintenanceHistoryEntry_id = "id";
        public const string column_maintenanceHistoryEntry_maintenanceItemId = "maintenance_item_id";
        /// <summary>
        /// History entries carry a synchronization_state_id, like the value and aggregate tables.
        /// </summary>
        public const string column_maintenanceHistoryEntry_synchronizationStateId = "synchronization_state_id";
        public const string column_maintenanceHistoryEntry_username = "username";
        public const string column_maintenanceHistoryEntry_description = "description";
        public const string column_maintenanceHistoryEntry_materialList = "material_list";
        public const string column_maintenanceHistoryEntry_freeComment = "free_comment";
        public const string column_maintenanceHistoryEntry_hintForNextExecution = "hint_for_next_execution";
        public const string column_maintenanceHistoryEntry_counterValue = "counter_value";
        public const string column_maintenanceHistoryEntry_timestamp = "timestamp";
        public const string column_maintenanceHistoryEntry_neededTime = "needed_time";
        public const string column_maintenanceHistoryEntry_status = "status";
        #endregion

        #region - Table: Attachment -
        public const string table_attachment = "attachment";

        public const string column_attachment_id = "id";
        public const string column_attachment_name = "name";
        public const string column_attachment_description = "description";
        /// <summary>
        /// The attachment row holds its content together with content_type in the same table.
        /// </summary>
        public const string column_attachment_content = "content";
        public const string column_attachment_contentType = "content_type";
        #endregion

        #region - Table: MaintenanceItemAttachment -
        /// <summary>
        /// This table has no id constant; it pairs maintenance_item_id with attachment_id to link
        /// items and attachments.
        /// </summary>
        public const string table_maintenanceItemAttachment = "maintenance_item_attachment";

        public const string column_maintenanceItemAttachment_itemId = "maintenance_item_id";
        public const string column_maintenanceItemAttachment_attachmentId = "attachment_id";
        #endregion
    }
}
