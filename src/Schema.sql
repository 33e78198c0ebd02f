-- Minotra's database schema: every table and column that Entity Framework maps from Models/.
-- Applied once, when the database file does not exist yet (see DatabaseContext.Create).

CREATE TABLE "User" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Username" NVARCHAR(50) NOT NULL,
    "Password" NVARCHAR(256) NOT NULL,
    "PasswordSalt" NVARCHAR(64) NOT NULL,
    "Firstname" NVARCHAR(50),
    "Lastname" NVARCHAR(50),
    "Email" NVARCHAR(100),
    "Phone" NVARCHAR(50),
    "CreatedBy" INTEGER,
    "ModifiedBy" INTEGER,
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME,
    "IsActive" BIT NOT NULL,
    "IsSuperAdmin" BIT NOT NULL
);
CREATE TABLE "Currency" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR(50) NOT NULL,
    "Symbol" NVARCHAR(10) NOT NULL,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Pizzeria" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR(50) NOT NULL,
    "CompanyType" NVARCHAR(50) NOT NULL,
    "Logo" BLOB,
    "CeoFirstname" NVARCHAR(50) NOT NULL,
    "CeoLastname" NVARCHAR(50) NOT NULL,
    "City" NVARCHAR(50) NOT NULL,
    "Zip" INT NOT NULL,
    "Street" NVARCHAR(100) NOT NULL,
    "HouseNr" NVARCHAR(25) NOT NULL,
    "Email" NVARCHAR(100) NOT NULL,
    "Homepage" NVARCHAR(100),
    "TaxId" NVARCHAR(50) NOT NULL,
    "TaxNr" NVARCHAR(50) NOT NULL,
    "TaxPercent" FLOAT NOT NULL,
    "LanguageName" NVARCHAR NOT NULL,
    "BankIBAN" NVARCHAR(50),
    "BankBIC" NVARCHAR(50),
    "BankName" NVARCHAR(50),
    "LanguageLCDI" INT NOT NULL,
    "MinUsernameLength" INT NOT NULL,
    "MinPasswordLength" INT NOT NULL,
    "InvoiceNrStart" INT NOT NULL,
    "InvoiceNumberMode" INT NOT NULL,
    "CallMonitoringDevice" INT NOT NULL,
    "FritzboxIp" NVARCHAR,
    "FritzboxPort" INT NOT NULL,
    "CurrencyId" INTEGER NOT NULL REFERENCES Currency(Id),
    "VoucherLength" INT NOT NULL,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Phone" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Number" NVARCHAR(50) NOT NULL,
    "IsFax" BIT NOT NULL,
    "IsMain" BIT NOT NULL,
    "IsMobile" BIT NOT NULL,
    "IsLandline" BIT NOT NULL,
    "PizzeriaId" INTEGER NOT NULL REFERENCES Pizzeria(Id),
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "OpeningHour" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "PizzeriaId" INTEGER NOT NULL REFERENCES Pizzeria(Id),
    "WeekDay" INT NOT NULL,
    "Start" NVARCHAR NOT NULL,
    "End" NVARCHAR NOT NULL,
    "OpenOnHoliday" BIT NOT NULL,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Position" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR(50) NOT NULL,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Gender" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR(50) NOT NULL,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Unit" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR(100) NOT NULL,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Size" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR(100) NOT NULL,
    "Value" FLOAT,
    "UnitId" INTEGER REFERENCES Unit(Id),
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Category" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR(100) NOT NULL,
    "Title" NVARCHAR(256),
    "Description" NVARCHAR(1000),
    "Image" BLOB,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Substance" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR(100) NOT NULL,
    "Initial" NVARCHAR(10),
    "Description" NVARCHAR(1000),
    "IsAlergic" BIT NOT NULL,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Food" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR(100) NOT NULL,
    "CategoryId" INTEGER NOT NULL REFERENCES Category(Id),
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Drink" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR(100) NOT NULL,
    "CategoryId" INTEGER NOT NULL REFERENCES Category(Id),
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Ingredient" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR(100) NOT NULL,
    "CategoryId" INTEGER NOT NULL REFERENCES Category(Id),
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "FoodIngredient" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "FoodId" INTEGER NOT NULL REFERENCES Food(Id),
    "IngredientId" INTEGER NOT NULL REFERENCES Ingredient(Id),
    "Amount" FLOAT,
    "UnitId" INTEGER REFERENCES Unit(Id),
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "FoodSubstance" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "FoodId" INTEGER NOT NULL REFERENCES Food(Id),
    "SubstanceId" INTEGER NOT NULL REFERENCES Substance(Id),
    "Amount" FLOAT,
    "UnitId" INTEGER REFERENCES Unit(Id),
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "DrinkSubstance" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "DrinkId" INTEGER NOT NULL REFERENCES Drink(Id),
    "SubstanceId" INTEGER NOT NULL REFERENCES Substance(Id),
    "Amount" FLOAT,
    "UnitId" INTEGER REFERENCES Unit(Id),
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Menu" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR(100) NOT NULL,
    "Description" NVARCHAR(1000),
    "Start" DATETIME,
    "End" DATETIME,
    "IsMain" BIT NOT NULL,
    "OrderNumber" NVARCHAR,
    "Price" FLOAT,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "MenuFood" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "OrderNumber" NVARCHAR,
    "MenuId" INTEGER NOT NULL REFERENCES Menu(Id),
    "FoodId" INTEGER NOT NULL REFERENCES Food(Id),
    "SizeId" INTEGER REFERENCES Size(Id),
    "Price" FLOAT NOT NULL,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "MenuDrink" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "OrderNumber" NVARCHAR,
    "MenuId" INTEGER NOT NULL REFERENCES Menu(Id),
    "DrinkId" INTEGER NOT NULL REFERENCES Drink(Id),
    "SizeId" INTEGER REFERENCES Size(Id),
    "Price" FLOAT NOT NULL,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "MenuIngredient" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "OrderNumber" NVARCHAR,
    "MenuId" INTEGER NOT NULL REFERENCES Menu(Id),
    "IngredientId" INTEGER NOT NULL REFERENCES Ingredient(Id),
    "SizeId" INTEGER REFERENCES Size(Id),
    "Price" FLOAT NOT NULL,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "OrderType" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR NOT NULL,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Payment" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR NOT NULL,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Customer" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR(100) NOT NULL,
    "Number" INT NOT NULL,
    "IsCompany" BIT NOT NULL,
    "City" NVARCHAR(50),
    "Zip" INT NOT NULL,
    "Street" NVARCHAR(100),
    "HouseNr" NVARCHAR(25),
    "Landline" NVARCHAR(50),
    "Mobile" NVARCHAR(50),
    "Fax" NVARCHAR(50),
    "Email" NVARCHAR(100),
    "Info" NVARCHAR(5000),
    "Discount" FLOAT,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Employee" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Firstname" NVARCHAR(50) NOT NULL,
    "Lastname" NVARCHAR(50) NOT NULL,
    "Email" NVARCHAR(100),
    "Landline" NVARCHAR(50),
    "Mobile" NVARCHAR(50),
    "City" NVARCHAR(50),
    "Zip" INT NOT NULL,
    "Street" NVARCHAR(100),
    "HouseNr" NVARCHAR(25),
    "Birthday" DATETIME,
    "GenderId" INTEGER REFERENCES Gender(Id),
    "PositionId" INTEGER REFERENCES Position(Id),
    "EntryDate" DATETIME NOT NULL,
    "LeavingDate" DATETIME,
    "Salary" FLOAT,
    "Info" NVARCHAR(5000),
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "WorkingHour" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "EmployeeId" INTEGER NOT NULL REFERENCES Employee(Id),
    "WeekDay" INT NOT NULL,
    "Start" NVARCHAR NOT NULL,
    "End" NVARCHAR NOT NULL,
    "WorkOnHoliday" BIT NOT NULL,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Service" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Name" NVARCHAR(100) NOT NULL,
    "Description" NVARCHAR(1000),
    "OrderNumber" NVARCHAR,
    "Price" FLOAT NOT NULL,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Vouchers" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Code" NVARCHAR(32) NOT NULL,
    "Description" NVARCHAR(1000),
    "Value" FLOAT NOT NULL,
    "Start" DATETIME,
    "End" DATETIME,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "CustomerVouchers" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "CustomerId" INTEGER NOT NULL REFERENCES Customer(Id),
    "VoucherId" INTEGER NOT NULL REFERENCES Vouchers(Id),
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "Order" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "OrderTypeId" INT,
    "OrderType" NVARCHAR,
    "InvoiceNumber" NVARCHAR NOT NULL,
    "CustomerId" INT,
    "CustomerName" NVARCHAR(100) NOT NULL,
    "CustomerNumber" INT NOT NULL,
    "CustomerIsCompany" BIT NOT NULL,
    "CustomerCity" NVARCHAR(50),
    "CustomerZip" INT NOT NULL,
    "CustomerStreet" NVARCHAR(100),
    "CustomerHouseNr" NVARCHAR(25),
    "CustomerLandline" NVARCHAR(50),
    "CustomerMobile" NVARCHAR(50),
    "CustomerDiscount" FLOAT,
    "Delivery" BIT NOT NULL,
    "DeliveryEmployeeId" INT,
    "DeliveryEmployee" NVARCHAR,
    "OrderTime" DATETIME NOT NULL,
    "TotalPrice" FLOAT NOT NULL,
    "TaxPercent" FLOAT NOT NULL,
    "Tax" FLOAT NOT NULL,
    "Payed" BIT NOT NULL,
    "PayedDate" DATETIME,
    "PaymentId" INT,
    "Payment" NVARCHAR,
    "VoucherId" INT,
    "VoucherCode" NVARCHAR,
    "VoucherBeforeValue" FLOAT,
    "VoucherAfterValue" FLOAT,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);
CREATE TABLE "OrderItem" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "OrderId" INTEGER NOT NULL REFERENCES "Order"(Id),
    "ItemType" INT NOT NULL,
    "MenuId" INT,
    "MenuOrderNumber" NVARCHAR,
    "Menu" NVARCHAR,
    "MenuFoodId" INT,
    "MenuFoodOrderNumber" NVARCHAR,
    "MenuFood" NVARCHAR,
    "MenuDrinkId" INT,
    "MenuDrinkOrderNumber" NVARCHAR,
    "MenuDrink" NVARCHAR,
    "MenuIngredientOrderNumber" NVARCHAR,
    "MenuIngredientId" INT,
    "MenuIngredient" NVARCHAR,
    "ServiceOrderNumber" NVARCHAR,
    "ServiceId" INT,
    "Service" NVARCHAR,
    "Count" INT NOT NULL,
    "Price" FLOAT NOT NULL,
    "TotalPrice" FLOAT NOT NULL,
    "Info" NVARCHAR,
    "CreatedBy" INTEGER REFERENCES "User"("Id"),
    "ModifiedBy" INTEGER REFERENCES "User"("Id"),
    "Created" DATETIME NOT NULL,
    "Modified" DATETIME
);

-- The currency the pizzeria profile points at; no part of the program creates currencies.
INSERT INTO "Currency" ("Name", "Symbol", "Created") VALUES ('Euro', '€', CURRENT_TIMESTAMP);
