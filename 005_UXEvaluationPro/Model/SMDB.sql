-- SMDB.sdf, the local store of SMDatabase.cs (SQL Server Compact in the original, SQLite here):
-- SMDB.sdf ships with these tables, empty but for one TblProcessManager row per meter group.
-- Made with: python3 -c "import sqlite3; sqlite3.connect('SMDB.sdf').executescript(open('SMDB.sql').read())"
CREATE TABLE TblBillingReport (
    billing_id integer PRIMARY KEY AUTOINCREMENT,
    billing_report_name nvarchar(100),
    billing_date nvarchar(25),
    reading_bill_date nvarchar(25),
    user_login nvarchar(20),
    billing_data ntext,
    company nvarchar(100));
CREATE TABLE TblBillingReportSX4 (
    billing_id integer PRIMARY KEY AUTOINCREMENT,
    billing_report_name nvarchar(100),
    billing_date nvarchar(25),
    reading_bill_date nvarchar(25),
    user_login nvarchar(20),
    billing_data_item ntext,
    billing_data_obis ntext,
    billing_data_value ntext,
    company nvarchar(100));
CREATE TABLE TblMeterDetail (
    meter_name nvarchar(100) PRIMARY KEY NOT NULL,
    meter_group nvarchar(20),
    meter_ip_address nvarchar(50),
    meter_port int NOT NULL,
    meter_remark1 nvarchar(255),
    meter_remark2 nvarchar(255),
    meter_remark3 nvarchar(255),
    meter_secret_key nvarchar(100),
    meter_authen_key nvarchar(100),
    meter_encypt_key nvarchar(100),
    meter_master_key nvarchar(100),
    user_level int);
CREATE TABLE TblJobDetail (
    job_id integer PRIMARY KEY AUTOINCREMENT,
    job_name nvarchar(100),
    job_type nvarchar(50),
    job_file_path nvarchar(255),
    job_execute_time datetime,
    job_enable bit NOT NULL DEFAULT 0,
    job_status int,
    job_start_time datetime,
    job_finish_time datetime,
    job_finish_detail nvarchar(255),
    meter_name nvarchar(100),
    job_execute_cron nvarchar(100));
CREATE TABLE TblJobHistory (
    job_history_id integer PRIMARY KEY AUTOINCREMENT,
    job_id integer,
    job_name nvarchar(100),
    job_type nvarchar(50),
    job_file_path nvarchar(255),
    job_execute_time datetime,
    job_enable bit NOT NULL DEFAULT 0,
    job_status int,
    job_start_time datetime,
    job_finish_time datetime,
    job_finish_detail nvarchar(255),
    meter_name nvarchar(100),
    job_execute_cron nvarchar(100),
    meter_group nvarchar(20),
    meter_ip_address nvarchar(50),
    meter_port int NOT NULL DEFAULT 0,
    meter_remark1 nvarchar(255),
    meter_remark2 nvarchar(255),
    meter_remark3 nvarchar(255),
    user_level int);
CREATE TABLE TblProcessRunning (
    meter_group_name nvarchar(20));
CREATE TABLE TblProcessManager (
    process_group nvarchar(20) PRIMARY KEY NOT NULL,
    process_status bit NOT NULL DEFAULT 0);
-- SQL Server Compact stores the text 'True' or 'False' set to a bit column as 1 or 0, and
-- EditJobDetail and UpdateProcessManager set them so.
CREATE TRIGGER TblJobDetail_job_enable AFTER UPDATE OF job_enable ON TblJobDetail WHEN typeof(NEW.job_enable) = 'text'
BEGIN UPDATE TblJobDetail SET job_enable = (lower(NEW.job_enable) = 'true') WHERE job_id = NEW.job_id; END;
CREATE TRIGGER TblProcessManager_process_status AFTER UPDATE OF process_status ON TblProcessManager WHEN typeof(NEW.process_status) = 'text'
BEGIN UPDATE TblProcessManager SET process_status = (lower(NEW.process_status) = 'true') WHERE process_group = NEW.process_group; END;
-- One process group per meter group (MultiProcess.xml's NumMeterGroup).
INSERT INTO TblProcessManager (process_group) VALUES ('Group01'), ('Group02'), ('Group03'), ('Group04'), ('Group05');
