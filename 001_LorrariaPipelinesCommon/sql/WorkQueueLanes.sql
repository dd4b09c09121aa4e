-- The work-queue lanes that WorkQueueLaneRepository reads (types that SQL Server and SQLite both accept).
CREATE TABLE WorkQueueLanes (
    ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    Name NVARCHAR(100) NOT NULL,
    SubName NVARCHAR(100) NULL,
    WorkType NVARCHAR(100) NOT NULL,
    SetID UNIQUEIDENTIFIER NULL,
    Lane INT NOT NULL,
    AllowEnqueue BIT NOT NULL,
    AllowDequeue BIT NOT NULL,
    CommissionedAt DATETIME2 NULL,
    DecommissionedAt DATETIME2 NULL
);
