DROP TABLE IF EXISTS meta;

CREATE TABLE meta (
    id INTEGER PRIMARY KEY,
    version INTEGER NOT NULL,
    plant_tree_root_id INTEGER
);

INSERT INTO meta (id, version) VALUES (1, 0);
