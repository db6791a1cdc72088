-- 插件数据库（data\plugins.db3）
CREATE TABLE XT_PlugInsModule (
    ModuleName TEXT NOT NULL PRIMARY KEY,
    ContainerName TEXT NOT NULL DEFAULT '',
    Columns TEXT NOT NULL DEFAULT '',
    Rows TEXT NOT NULL DEFAULT ''
);
CREATE TABLE XT_PlugInsData (
    ModuleName TEXT NOT NULL DEFAULT '',
    ModuleKey TEXT NOT NULL,
    ModuleData TEXT NOT NULL DEFAULT '',
    CreateTime DATETIME NOT NULL DEFAULT (datetime('now','localtime'))
);
