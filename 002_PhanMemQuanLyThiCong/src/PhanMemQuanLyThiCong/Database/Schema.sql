-- Schema of a new project file (SQLite). DataProvider runs it when the file does not exist.
CREATE TABLE "Cost" (
    "Id" TEXT PRIMARY KEY NOT NULL,
    "ProjectId" TEXT,
    "ProcessId" TEXT,
    "Code" TEXT,
    "Name" TEXT,
    "Value" REAL,
    "SortId" INTEGER NOT NULL DEFAULT 0,
    "Note" TEXT,
    "Unit" TEXT,
    "Description" TEXT,
    "Volumn" REAL,
    "Price" REAL,
    "DepreciationRate" REAL,
    "LastChange" DATETIME,
    "CreatedOn" DATETIME,
    "Modified" BOOLEAN DEFAULT 0,
    "ModifiedFromServer" BOOLEAN DEFAULT 0
);
CREATE TABLE "SubCost" (
    "Id" TEXT PRIMARY KEY NOT NULL,
    "CostId" TEXT REFERENCES "Cost"("Id"),
    "Code" TEXT,
    "Name" TEXT,
    "Value" REAL,
    "Note" TEXT,
    "SortId" INTEGER NOT NULL DEFAULT 0,
    "Unit" TEXT,
    "Description" TEXT,
    "Volumn" REAL,
    "Price" REAL,
    "DepreciationRate" REAL,
    "LastChange" DATETIME,
    "CreatedOn" DATETIME,
    "Modified" BOOLEAN DEFAULT 0,
    "ModifiedFromServer" BOOLEAN DEFAULT 0
);
