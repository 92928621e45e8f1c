-- Stand-in for the reports database HighriseReports (SQL Server's, which can't be had here) on MariaDB:
-- small tables with sample rows, the report procedures that the page's AccDefination, CostCenter and
-- SearchVoucher exports run, and the login that src/web.config uses. Run as root: mariadb < stubs/HighriseReports.sql
DROP DATABASE IF EXISTS HighriseReports;
CREATE DATABASE HighriseReports;
USE HighriseReports;

CREATE TABLE Company (
    Company_No INT PRIMARY KEY,
    Company_Name VARCHAR(100) NOT NULL
);

CREATE TABLE Account (
    Company_No INT NOT NULL,
    Account_No INT NOT NULL,
    Account_Name VARCHAR(100) NOT NULL,
    Group_Name VARCHAR(100) NOT NULL,
    Tree_ID VARCHAR(20) NOT NULL,
    PRIMARY KEY (Company_No, Account_No)
);

CREATE TABLE Cost_Centre (
    Company_No INT NOT NULL,
    Cost_Centre_No INT NOT NULL,
    Cost_Centre_Name VARCHAR(100) NOT NULL,
    Category_Type VARCHAR(20) NOT NULL,
    PRIMARY KEY (Company_No, Cost_Centre_No)
);

CREATE TABLE Voucher (
    Company_No INT NOT NULL,
    Voucher_No INT NOT NULL,
    Voucher_Date DATE NOT NULL,
    Narration VARCHAR(100) NOT NULL,
    Amount DECIMAL(12, 2) NOT NULL,
    PRIMARY KEY (Company_No, Voucher_No)
);

INSERT INTO Company VALUES (1, 'Highrise Builders Ltd'), (2, 'Skyline Interiors Pvt Ltd'), (3, 'Newtown Projects LLP');

INSERT INTO Account VALUES
    (1, 1, 'Cash in Hand', 'Current Assets', 'T1'),
    (1, 2, 'Bank Current Account', 'Bank Accounts', 'T1.1'),
    (1, 3, 'Bank Deposit Account', 'Bank Accounts', 'T1.1'),
    (1, 4, 'Sundry Debtors', 'Current Assets', 'T1'),
    (1, 5, 'Advance to Suppliers', 'Loans and Advances', 'T1.2'),
    (1, 6, 'Staff Advances', 'Loans and Advances', 'T1.2'),
    (1, 7, 'Plant and Machinery', 'Fixed Assets', 'T1.3'),
    (1, 8, 'Site Vehicles', 'Fixed Assets', 'T1.3'),
    (1, 9, 'Office Equipment', 'Fixed Assets', 'T1.3'),
    (1, 10, 'Scaffolding', 'Fixed Assets', 'T1.3'),
    (1, 11, 'Security Deposits', 'Deposits', 'T1.4'),
    (1, 12, 'Retention Receivable', 'Current Assets', 'T1'),
    (1, 13, 'Share Capital', 'Capital', 'T2'),
    (1, 14, 'Sundry Creditors', 'Current Liabilities', 'T2'),
    (2, 1, 'Cash in Hand', 'Current Assets', 'T1'),
    (2, 2, 'Bank Current Account', 'Bank Accounts', 'T1.1'),
    (2, 3, 'Sundry Creditors', 'Current Liabilities', 'T2');

INSERT INTO Cost_Centre VALUES
    (1, 1, 'Head Office', 'Office'),
    (1, 2, 'Tower A Site', 'Site'),
    (1, 3, 'Tower B Site', 'Site'),
    (1, 4, 'Mall Fit-out Site', 'Site'),
    (1, 5, 'Regional Office', 'Office'),
    (1, 6, 'Bridge Site', 'Site'),
    (1, 7, 'Store Yard', 'Office'),
    (2, 1, 'Studio', 'Office'),
    (2, 2, 'Hotel Lobby Site', 'Site');

INSERT INTO Voucher VALUES
    (1, 1, '2024-04-05', 'Cement for Tower A', 250.00),
    (1, 2, '2024-05-10', 'Site wages', 1200.00),
    (1, 3, '2024-06-15', 'Courier charges', 75.00),
    (1, 4, '2025-01-20', 'Scaffolding hire', 480.00);

DELIMITER //

-- The accounts of a company under an account tree: [0] page count, row count, logo and file name;
-- [1] the heading lines; [2] the rows of page PageIndex, five a page.
CREATE PROCEDURE SP_Acc_ExpRpt_AccountList(IN PageIndex INT, IN Company_No VARCHAR(20), IN Tree_ID VARCHAR(20))
BEGIN
    DECLARE Page_Size INT DEFAULT 5;
    DECLARE Skip_Rows INT DEFAULT (PageIndex - 1) * Page_Size;
    SELECT CEIL(COUNT(*) / Page_Size) AS Total_Pages, COUNT(*) AS TotalRows, '' AS LogoFilePath, 'AccountList_' AS ReportFileName
        FROM Account a WHERE a.Company_No = Company_No AND a.Tree_ID LIKE CONCAT(Tree_ID, '%');
    SELECT c.Company_Name AS Heading FROM Company c WHERE c.Company_No = Company_No
    UNION ALL SELECT CONCAT('Account List, tree ', Tree_ID);
    SELECT a.Account_No, a.Account_Name, a.Group_Name
        FROM Account a WHERE a.Company_No = Company_No AND a.Tree_ID LIKE CONCAT(Tree_ID, '%')
        ORDER BY a.Account_No LIMIT Skip_Rows, Page_Size;
END //

-- The cost centres of a company, of one category or (CategoryType '') all: the same three result sets.
CREATE PROCEDURE SP_Acc_ExpRpt_CostCentreList(IN PageIndex INT, IN Company_No VARCHAR(20), IN UserName VARCHAR(50),
    IN HostName VARCHAR(50), IN ReportName VARCHAR(50), IN CategoryType VARCHAR(20))
BEGIN
    DECLARE Page_Size INT DEFAULT 5;
    DECLARE Skip_Rows INT DEFAULT (PageIndex - 1) * Page_Size;
    SELECT CEIL(COUNT(*) / Page_Size) AS Total_Pages, COUNT(*) AS TotalRows, '' AS LogoFilePath, 'CostCentreList_' AS ReportFileName
        FROM Cost_Centre cc WHERE cc.Company_No = Company_No AND (CategoryType = '' OR cc.Category_Type = CategoryType);
    SELECT c.Company_Name AS Heading FROM Company c WHERE c.Company_No = Company_No
    UNION ALL SELECT IF(CategoryType = '', 'All categories', CONCAT('Category ', CategoryType));
    SELECT cc.Cost_Centre_No, cc.Cost_Centre_Name, cc.Category_Type
        FROM Cost_Centre cc WHERE cc.Company_No = Company_No AND (CategoryType = '' OR cc.Category_Type = CategoryType)
        ORDER BY cc.Cost_Centre_No LIMIT Skip_Rows, Page_Size;
END //

-- The vouchers of a company dated From_Date to To_Date, of an amount From_Amount to To_Amount: the same
-- three result sets.
CREATE PROCEDURE SP_Acc_ExpRpt_SearchVoucher(IN PageIndex INT, IN Company_No VARCHAR(20), IN From_Date DATETIME,
    IN To_Date DATETIME, IN From_Amount DECIMAL(12, 2), IN To_Amount DECIMAL(12, 2))
BEGIN
    DECLARE Page_Size INT DEFAULT 5;
    DECLARE Skip_Rows INT DEFAULT (PageIndex - 1) * Page_Size;
    SELECT CEIL(COUNT(*) / Page_Size) AS Total_Pages, COUNT(*) AS TotalRows, '' AS LogoFilePath, 'SearchVoucher_' AS ReportFileName
        FROM Voucher v WHERE v.Company_No = Company_No AND v.Voucher_Date BETWEEN DATE(From_Date) AND DATE(To_Date)
        AND v.Amount BETWEEN From_Amount AND To_Amount;
    SELECT c.Company_Name AS Heading FROM Company c WHERE c.Company_No = Company_No
    UNION ALL SELECT CONCAT('Vouchers of ', From_Amount, ' to ', To_Amount);
    SELECT v.Voucher_No, DATE_FORMAT(v.Voucher_Date, '%d/%m/%Y') AS Voucher_Date, v.Narration, v.Amount
        FROM Voucher v WHERE v.Company_No = Company_No AND v.Voucher_Date BETWEEN DATE(From_Date) AND DATE(To_Date)
        AND v.Amount BETWEEN From_Amount AND To_Amount
        ORDER BY v.Voucher_No LIMIT Skip_Rows, Page_Size;
END //

DELIMITER ;

CREATE USER IF NOT EXISTS 'highrise'@'localhost' IDENTIFIED BY 'highrise';
CREATE USER IF NOT EXISTS 'highrise'@'127.0.0.1' IDENTIFIED BY 'highrise';
GRANT SELECT, EXECUTE ON HighriseReports.* TO 'highrise'@'localhost', 'highrise'@'127.0.0.1';
