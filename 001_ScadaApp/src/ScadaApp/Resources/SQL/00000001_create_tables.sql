CREATE TABLE synchronization_state (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    created_localy INTEGER,
    changed_localy INTEGER,
    deleted_localy INTEGER
);

CREATE TABLE plant_tree_node (
    id INTEGER PRIMARY KEY,
    parent_id INTEGER,
    tag TEXT,
    name TEXT,
    path TEXT
);

CREATE TABLE process_variable (
    id INTEGER PRIMARY KEY,
    parent_id INTEGER,
    tag TEXT,
    plant TEXT,
    signal TEXT,
    process_variable_type_id INTEGER
);

CREATE TABLE process_variable_analog (
    id INTEGER PRIMARY KEY ON CONFLICT REPLACE,
    unit TEXT,
    minimum REAL,
    maximum REAL
);

CREATE TABLE process_variable_counter (
    id INTEGER PRIMARY KEY ON CONFLICT REPLACE,
    unit TEXT,
    data_acquision_mode_id INTEGER,
    current_value_maximum REAL,
    current_value_reference_time INTEGER,
    default_value_distribution_interval INTEGER,
    tick_value REAL
);

CREATE TABLE process_variable_metering_point (
    id INTEGER PRIMARY KEY ON CONFLICT REPLACE,
    name TEXT
);

CREATE TABLE process_variable_string (
    id INTEGER PRIMARY KEY ON CONFLICT REPLACE
);

CREATE TABLE process_variable_list (
    id INTEGER PRIMARY KEY,
    name TEXT,
    owner TEXT
);

CREATE TABLE process_variable_list_item (
    list_id INTEGER,
    process_variable_id INTEGER,
    item_index INTEGER,
    PRIMARY KEY (list_id, item_index) ON CONFLICT REPLACE
);

CREATE TABLE process_variable_value_analog (
    process_variable_id INTEGER,
    timestamp INTEGER,
    synchronization_state_id INTEGER,
    value REAL
);

CREATE TABLE process_variable_value_string (
    process_variable_id INTEGER,
    timestamp INTEGER,
    synchronization_state_id INTEGER,
    value TEXT
);

CREATE TABLE process_variable_value_counter (
    process_variable_id INTEGER,
    timestamp INTEGER,
    synchronization_state_id INTEGER,
    current_value REAL,
    meter_reading REAL,
    amount REAL
);

CREATE TABLE process_variable_value_counter_distribution (
    variable_id INTEGER,
    timestamp INTEGER,
    synchronization_state_id INTEGER,
    distribution_interval INTEGER,
    meter_reading REAL,
    amount REAL
);

CREATE TABLE aggregated_analog_value (
    variable_id INTEGER,
    timestamp INTEGER,
    synchronization_state_id INTEGER,
    resolution INTEGER,
    current_value REAL,
    current_value_minimum REAL,
    current_value_maximum REAL
);

CREATE TABLE aggregated_counter_value (
    variable_id INTEGER,
    timestamp INTEGER,
    synchronization_state_id INTEGER,
    resolution INTEGER,
    current_value REAL,
    current_value_minimum REAL,
    current_value_maximum REAL,
    meter_reading REAL,
    amount REAL
);

CREATE TABLE aggregated_string_value (
    variable_id INTEGER,
    timestamp INTEGER,
    synchronization_state_id INTEGER,
    resolution INTEGER,
    text TEXT
);

CREATE TABLE attribute (
    id INTEGER PRIMARY KEY,
    type_id INTEGER,
    name TEXT,
    displayname TEXT,
    description TEXT,
    is_internal INTEGER,
    is_pv_filter INTEGER,
    is_pv_selection_tree INTEGER
);

CREATE TABLE attribute_supported_value (
    attribute_id INTEGER,
    id INTEGER,
    name TEXT,
    short_name TEXT,
    description TEXT,
    PRIMARY KEY (attribute_id, id) ON CONFLICT REPLACE
);

CREATE TABLE attribute_supported_value_tree (
    attribute_id INTEGER,
    id INTEGER,
    parent_id INTEGER,
    tree_level_name TEXT,
    PRIMARY KEY (attribute_id, id) ON CONFLICT REPLACE
);

CREATE TABLE attribute_value_reference (
    attribute_id INTEGER,
    process_variable_id INTEGER,
    value INTEGER,
    PRIMARY KEY (attribute_id, process_variable_id)
);

CREATE TABLE maintenance_machine (
    id INTEGER PRIMARY KEY,
    plant_tree_node_id INTEGER,
    tag TEXT,
    name TEXT,
    inventory_number TEXT,
    counter_unit TEXT,
    counter_value REAL,
    is_active INTEGER
);

CREATE TABLE maintenance_item (
    id INTEGER PRIMARY KEY,
    maintenance_machine_id INTEGER,
    outstanding_history_entry_id INTEGER,
    name TEXT,
    expected_working_time REAL,
    planed_user_name TEXT,
    working_comment TEXT,
    security_comment TEXT,
    free_comment TEXT,
    hint_for_next_execution TEXT,
    in_work_set_by_user_name TEXT,
    in_work_since INTEGER,
    progress REAL,
    warning_state INTEGER,
    is_active INTEGER,
    timestamp_last_maintaining INTEGER,
    counter_value_last REAL
);

CREATE TABLE maintenance_history_entry (
    lokal_id INTEGER PRIMARY KEY AUTOINCREMENT,
    id INTEGER,
    maintenance_item_id INTEGER,
    synchronization_state_id INTEGER,
    username TEXT,
    description TEXT,
    material_list TEXT,
    free_comment TEXT,
    hint_for_next_execution TEXT,
    counter_value REAL,
    timestamp INTEGER,
    needed_time REAL,
    status INTEGER
);

CREATE TABLE attachment (
    id INTEGER PRIMARY KEY,
    name TEXT,
    description TEXT,
    content BLOB,
    content_type TEXT
);

CREATE TABLE maintenance_item_attachment (
    maintenance_item_id INTEGER,
    attachment_id INTEGER,
    PRIMARY KEY (maintenance_item_id, attachment_id)
);

UPDATE meta SET version = 1 WHERE id = 1;
