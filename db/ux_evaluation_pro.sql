-- Schema of the MariaDB database ux_evaluation_pro that 005 (DBCommunication.cs, SC2410, SC2720, SC2750)
-- reads and writes. db/start.sh loads it into that database at each start: every statement can run again.

CREATE TABLE IF NOT EXISTS area (
    are_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    are_name VARCHAR(100) NULL,
    are_detail VARCHAR(255) NULL,
    are_remark1 VARCHAR(255) NULL,
    are_remark2 VARCHAR(255) NULL,
    are_remark3 VARCHAR(255) NULL
) DEFAULT CHARSET=utf8mb4;

-- Group -1 is the blank group that new meters take first (GetGroupList) and the group screen hides.
CREATE TABLE IF NOT EXISTS `group` (
    grp_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    grp_name VARCHAR(100) NULL,
    grp_location VARCHAR(255) NULL,
    grp_detail VARCHAR(255) NULL,
    grp_remark1 VARCHAR(255) NULL,
    grp_remark2 VARCHAR(255) NULL,
    grp_remark3 VARCHAR(255) NULL
) DEFAULT CHARSET=utf8mb4;
INSERT IGNORE INTO `group` (grp_id, grp_name) VALUES (-1, '');

CREATE TABLE IF NOT EXISTS hhu (
    hhu_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    hhu_name VARCHAR(100) NULL,
    hhu_detail VARCHAR(255) NULL,
    hhu_remark1 VARCHAR(255) NULL,
    hhu_remark2 VARCHAR(255) NULL,
    hhu_remark3 VARCHAR(255) NULL
) DEFAULT CHARSET=utf8mb4;

-- his_N_date / his_N_value hold the begin values of history N (SC2410_MeterRecord).
CREATE TABLE IF NOT EXISTS meter (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    meter_name VARCHAR(100) NULL,
    meter_model VARCHAR(50) NULL,
    meter_serial VARCHAR(50) NULL,
    bluetooth_address VARCHAR(50) NULL,
    meter_area_id INT NULL,
    meter_group_id INT NULL,
    meter_hhu_id INT NULL,
    meter_location VARCHAR(255) NULL,
    meter_latitude VARCHAR(50) NULL,
    meter_longitude VARCHAR(50) NULL,
    meter_status TINYINT(1) NOT NULL DEFAULT 1,
    meter_remark VARCHAR(255) NULL,
    comm_stat TINYINT(1) NOT NULL DEFAULT 0,
    auto_sync_time TINYINT(1) NOT NULL DEFAULT 0,
    from_date DATETIME NULL,
    to_date DATETIME NULL,
    previous VARCHAR(50) NULL,
    current VARCHAR(50) NULL,
    rollback_status TINYINT(1) NOT NULL DEFAULT 0,
    noti_text VARCHAR(255) NULL,
    cust_id INT NULL,
    his_0_date DATETIME NULL,
    his_0_value VARCHAR(50) NULL,
    his_1_date DATETIME NULL,
    his_1_value VARCHAR(50) NULL,
    his_2_date DATETIME NULL,
    his_2_value VARCHAR(50) NULL,
    his_3_date DATETIME NULL,
    his_3_value VARCHAR(50) NULL,
    his_4_date DATETIME NULL,
    his_4_value VARCHAR(50) NULL,
    his_5_date DATETIME NULL,
    his_5_value VARCHAR(50) NULL,
    his_6_date DATETIME NULL,
    his_6_value VARCHAR(50) NULL,
    his_7_date DATETIME NULL,
    his_7_value VARCHAR(50) NULL,
    his_8_date DATETIME NULL,
    his_8_value VARCHAR(50) NULL,
    his_9_date DATETIME NULL,
    his_9_value VARCHAR(50) NULL,
    his_10_date DATETIME NULL,
    his_10_value VARCHAR(50) NULL,
    his_11_date DATETIME NULL,
    his_11_value VARCHAR(50) NULL,
    his_12_date DATETIME NULL,
    his_12_value VARCHAR(50) NULL,
    his_13_date DATETIME NULL,
    his_13_value VARCHAR(50) NULL,
    his_14_date DATETIME NULL,
    his_14_value VARCHAR(50) NULL,
    his_15_date DATETIME NULL,
    his_15_value VARCHAR(50) NULL,
    his_16_date DATETIME NULL,
    his_16_value VARCHAR(50) NULL,
    his_17_date DATETIME NULL,
    his_17_value VARCHAR(50) NULL,
    his_18_date DATETIME NULL,
    his_18_value VARCHAR(50) NULL,
    his_19_date DATETIME NULL,
    his_19_value VARCHAR(50) NULL,
    his_20_date DATETIME NULL,
    his_20_value VARCHAR(50) NULL
) DEFAULT CHARSET=utf8mb4;

-- Rows 0..20: row 0 is the newest history, the others shift down when a new one is saved.
CREATE TABLE IF NOT EXISTS history (
    his_no INT NOT NULL PRIMARY KEY,
    his_save_date DATE NULL,
    his_date_column_index VARCHAR(20) NULL,
    his_value_column_index VARCHAR(20) NULL
) DEFAULT CHARSET=utf8mb4;
INSERT IGNORE INTO history (his_no) VALUES (0),(1),(2),(3),(4),(5),(6),(7),(8),(9),(10),(11),(12),(13),(14),(15),(16),(17),(18),(19),(20);

CREATE TABLE IF NOT EXISTS customer (
    id_no INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    cust_id VARCHAR(50) NULL,
    cust_name VARCHAR(255) NULL,
    cust_address VARCHAR(255) NULL,
    cust_district VARCHAR(100) NULL,
    cust_city VARCHAR(100) NULL,
    cust_telephone VARCHAR(50) NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS customer_smw110 (
    cust_contract_id VARCHAR(50) NULL,
    cust_meter_id VARCHAR(50) NULL,
    cust_name VARCHAR(255) NULL,
    cust_address VARCHAR(255) NULL
) DEFAULT CHARSET=utf8mb4;

-- Five billing types: UpdateTOUBillingInfo writes the company fields to all five.
CREATE TABLE IF NOT EXISTS tou_billing_info (
    id INT NOT NULL PRIMARY KEY,
    billing_type VARCHAR(100) NULL,
    company_name VARCHAR(255) NULL,
    company_address VARCHAR(255) NULL,
    company_others VARCHAR(255) NULL,
    remark VARCHAR(255) NULL
) DEFAULT CHARSET=utf8mb4;
INSERT IGNORE INTO tou_billing_info (id, billing_type) VALUES (1, 'Billing type 1'), (2, 'Billing type 2'), (3, 'Billing type 3'), (4, 'Billing type 4'), (5, 'Billing type 5');

-- One row per meter of the billing screens (SC3010, SC3020, SC3030, PopupCalendarBatchSettingSMW110).
CREATE TABLE IF NOT EXISTS meter_value_info (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `select` INT NOT NULL DEFAULT 0,
    select_lp INT NOT NULL DEFAULT 0,
    meter_name VARCHAR(100) NULL,
    meter_serial VARCHAR(50) NULL,
    location_info VARCHAR(255) NULL,
    meter_model VARCHAR(50) NULL,
    ip_address VARCHAR(50) NULL,
    ip_port VARCHAR(10) NULL,
    commu_port VARCHAR(20) NULL,
    meter_ct VARCHAR(20) NULL,
    meter_billing_date DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
    meter_billing_date_previous DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
    present_unit VARCHAR(50) NULL DEFAULT '0',
    current_unit VARCHAR(50) NULL DEFAULT '0',
    previous_unit VARCHAR(50) NULL DEFAULT '0',
    peak_energy_unit VARCHAR(50) NULL DEFAULT '0',
    peak_energy_unit_previous VARCHAR(50) NULL DEFAULT '0',
    offpeak_energy_unit VARCHAR(50) NULL DEFAULT '0',
    offpeak_energy_unit_previous VARCHAR(50) NULL DEFAULT '0',
    holiday_energy_unit VARCHAR(50) NULL DEFAULT '0',
    holiday_energy_unit_previous VARCHAR(50) NULL DEFAULT '0',
    peak_demand_unit VARCHAR(50) NULL DEFAULT '0',
    peak_demand_unit_previous VARCHAR(50) NULL DEFAULT '0',
    offpeak_demand_unit VARCHAR(50) NULL DEFAULT '0',
    offpeak_demand_unit_previous VARCHAR(50) NULL DEFAULT '0',
    holiday_demand_unit VARCHAR(50) NULL DEFAULT '0',
    holiday_demand_unit_previous VARCHAR(50) NULL DEFAULT '0',
    display_setting VARCHAR(255) NULL,
    last_read_datetime DATETIME NULL,
    read_status VARCHAR(50) NULL,
    last_program_datetime DATETIME NULL,
    program_status VARCHAR(50) NULL,
    invoice_running_no VARCHAR(50) NULL,
    billing_type INT NULL DEFAULT 1,
    billing_type_file_name VARCHAR(255) NULL,
    cust_contract_id VARCHAR(50) NULL,
    cust_name VARCHAR(255) NULL,
    cust_address VARCHAR(255) NULL,
    peak_energy_price VARCHAR(50) NULL,
    offpeak_energy_price VARCHAR(50) NULL,
    holiday_energy_price VARCHAR(50) NULL,
    peak_demand_price VARCHAR(50) NULL,
    monthly_service_charge VARCHAR(50) NULL,
    ft_price VARCHAR(50) NULL,
    discount_percent VARCHAR(50) NULL,
    vat_percent VARCHAR(50) NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS meter_value_info_history (
    meter_id INT NULL,
    meter_serial VARCHAR(50) NULL,
    meter_billing_date_previous DATETIME NULL,
    previous_unit VARCHAR(50) NULL,
    peak_energy_unit_previous VARCHAR(50) NULL,
    offpeak_energy_unit_previous VARCHAR(50) NULL,
    holiday_energy_unit_previous VARCHAR(50) NULL,
    peak_demand_unit_previous VARCHAR(50) NULL,
    offpeak_demand_unit_previous VARCHAR(50) NULL,
    holiday_demand_unit_previous VARCHAR(50) NULL,
    billing_period DATE NULL,
    issue_billing_date DATE NULL,
    issue_billing_date_time DATETIME NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS meter_issue_billing_history (
    issue_billing_date DATE NULL,
    period_of_billing DATE NULL
) DEFAULT CHARSET=utf8mb4;

-- template_select: 1 and 2 are the templateinfo rows, above 3 a custom reading template.
CREATE TABLE IF NOT EXISTS multipleread (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    meter_name VARCHAR(100) NULL,
    meter_serial VARCHAR(50) NULL,
    ip_address VARCHAR(50) NULL,
    ip_port VARCHAR(10) NULL,
    meter_port VARCHAR(20) NULL,
    meter_server_address VARCHAR(10) NULL,
    template_select INT NULL,
    last_read_datetime DATETIME NULL,
    read_status VARCHAR(50) NULL,
    import_kwh_total VARCHAR(50) NULL,
    import_max_kw_rate_1 VARCHAR(50) NULL,
    import_max_kw_rate_2 VARCHAR(50) NULL,
    import_max_kw_rate_3 VARCHAR(50) NULL,
    import_max_kvar_rate_1 VARCHAR(50) NULL,
    import_max_kvar_rate_2 VARCHAR(50) NULL,
    import_max_kvar_rate_3 VARCHAR(50) NULL,
    reading_template_file_path VARCHAR(255) NULL
) DEFAULT CHARSET=utf8mb4;

-- SC2720 offers templates 1 and 2.
CREATE TABLE IF NOT EXISTS templateinfo (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    info VARCHAR(255) NULL,
    template_item_list_id VARCHAR(255) NULL,
    template_file_path VARCHAR(255) NULL
) DEFAULT CHARSET=utf8mb4;
INSERT IGNORE INTO templateinfo (id, info) VALUES (1, 'Import kWh total'), (2, 'Import maximum demand');

CREATE TABLE IF NOT EXISTS loadprofiledata (
    meter_serial VARCHAR(50) NULL,
    datetime DATETIME NULL,
    status VARCHAR(50) NULL,
    demand_w_import VARCHAR(50) NULL,
    demand_w_export VARCHAR(50) NULL,
    demand_w_net_import_export VARCHAR(50) NULL,
    demand_var_import VARCHAR(50) NULL,
    demand_var_export VARCHAR(50) NULL,
    demand_var_net_import_export VARCHAR(50) NULL,
    energy_wh_import VARCHAR(50) NULL,
    energy_wh_export VARCHAR(50) NULL,
    energy_varh_import VARCHAR(50) NULL,
    energy_varh_export VARCHAR(50) NULL,
    voltage_a VARCHAR(50) NULL,
    voltage_b VARCHAR(50) NULL,
    voltage_c VARCHAR(50) NULL,
    current_a VARCHAR(50) NULL,
    current_b VARCHAR(50) NULL,
    current_c VARCHAR(50) NULL,
    pf_all_phase VARCHAR(50) NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS tblbillingreportsx4 (
    billing_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    billing_report_name VARCHAR(255) NULL,
    billing_date VARCHAR(50) NULL,
    reading_bill_date VARCHAR(50) NULL,
    user_login VARCHAR(50) NULL,
    billing_data_item TEXT NULL,
    billing_data_obis TEXT NULL,
    billing_data_value TEXT NULL,
    company VARCHAR(255) NULL
) DEFAULT CHARSET=utf8mb4;
