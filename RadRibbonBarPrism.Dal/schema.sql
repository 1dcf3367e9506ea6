-- The tables behind RadRibbonBarPrismModel.ssdl; start-db.sh loads this into the radribbonbarprism database.

CREATE TABLE IF NOT EXISTS HolidayDescription (
  HolidayDescriptionId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  HolidayDescriptionName VARCHAR(100) NOT NULL,
  IsActive TINYINT(1) NOT NULL,
  ModifiedDate DATETIME NOT NULL,
  LastChangedBy VARCHAR(100) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS Holiday (
  HolidayId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  HolidayDate DATETIME NOT NULL,
  HolidayDescriptionId INT NOT NULL,
  IsNymexHoliday TINYINT(1) NOT NULL,
  IsOPISHoliday TINYINT(1) NOT NULL,
  IsBankHoliday TINYINT(1) NOT NULL,
  ModifiedDate DATETIME NOT NULL,
  LastChangedBy VARCHAR(100) NOT NULL,
  CONSTRAINT FK_HolidayDescription_Holiday FOREIGN KEY (HolidayDescriptionId) REFERENCES HolidayDescription (HolidayDescriptionId)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS MajorProfitCenter (
  MajorProfitCenterId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MajorProfitCenterName VARCHAR(100) NOT NULL,
  IsActive TINYINT(1) NOT NULL,
  ModifiedDate DATETIME NOT NULL,
  LastChangedBy VARCHAR(100) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS ProfitCenter (
  ProfitCenterId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ProfitCenterName VARCHAR(100) NOT NULL,
  MajorProfitCenterId INT NOT NULL,
  IsActive TINYINT(1) NOT NULL,
  ModifiedDate DATETIME NOT NULL,
  LastChangedBy VARCHAR(100) NOT NULL,
  CONSTRAINT FK_ProfitCenter_MajorProfitCenter FOREIGN KEY (MajorProfitCenterId) REFERENCES MajorProfitCenter (MajorProfitCenterId)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS ProductType (
  ProductTypeId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ProductTypeName VARCHAR(100) NOT NULL,
  IsActive TINYINT(1) NOT NULL,
  ModifiedDate DATETIME NOT NULL,
  LastChangedBy VARCHAR(100) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS TaxProduct (
  TaxProductId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TaxProductName VARCHAR(100) NOT NULL,
  IsActive TINYINT(1) NOT NULL,
  ModifiedDate DATETIME NOT NULL,
  LastChangedBy VARCHAR(100) NOT NULL
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS Product (
  ProductId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ProductName VARCHAR(100) NOT NULL,
  ProductTypeId INT NOT NULL,
  TaxProductId INT NOT NULL,
  IsActive TINYINT(1) NOT NULL,
  ModifiedDate DATETIME NOT NULL,
  LastChangedBy VARCHAR(100) NOT NULL,
  CONSTRAINT FK_Product_ProductType FOREIGN KEY (ProductTypeId) REFERENCES ProductType (ProductTypeId),
  CONSTRAINT FK_Product_TaxProduct FOREIGN KEY (TaxProductId) REFERENCES TaxProduct (TaxProductId)
) ENGINE=InnoDB;
