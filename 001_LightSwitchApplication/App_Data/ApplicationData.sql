-- The intrinsic database: one table a LightSwitch entity set. The start script creates
-- App_Data/ApplicationData.db from this script when it is missing.
CREATE TABLE TicketsSet (
    Id int NOT NULL PRIMARY KEY,
    Title nvarchar(255) NOT NULL,
    Category nvarchar(255) NOT NULL,
    Status nvarchar(255) NOT NULL,
    Date_Create datetime NOT NULL,
    CreatedBy nvarchar(255),
    Created datetimeoffset,
    ModifiedBy nvarchar(255),
    Modified datetimeoffset,
    RowVersion blob NOT NULL DEFAULT (randomblob(8))
);
