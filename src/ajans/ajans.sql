-- The ajans database. Column order follows the positional INSERTs of the data classes.
CREATE TABLE area (area_id int, area_address nvarchar(100), area_amount int, area_delete int);
CREATE TABLE car (car_id int, car_type nvarchar(50), car_number nvarchar(50), car_status nvarchar(20), car_class nvarchar(20), car_delete int);
CREATE TABLE customer (cus_id int, cus_name nvarchar(100), cus_phone nvarchar(30), cus_street nvarchar(100), cus_address nvarchar(200), area_id int, cus_amount int, cus_delete int, req_count int DEFAULT 0);
CREATE TABLE driver (dvr_id int, dvr_name nvarchar(50), dvr_fname nvarchar(50), dvr_birthday nvarchar(10), dvr_marry nvarchar(10), dvr_address nvarchar(200), dvr_phone nvarchar(30), dvr_mobile nvarchar(30), dvr_car nvarchar(50), car_id int, dvr_recruitdate nvarchar(10), dvr_status nvarchar(10), dvr_car_class nvarchar(20), dvr_amount int, dvr_delete int);
CREATE TABLE present (prs_id int, dvr_id int, prs_date nvarchar(10), prs_time nvarchar(8), prs_status nvarchar(10));
CREATE TABLE count (count int);
CREATE TABLE request (req_id int, cus_id int, req_date nvarchar(10), req_time nvarchar(8), req_car_count int, req_car_class nvarchar(20), req_street nvarchar(100), req_address nvarchar(200), req_cus_name nvarchar(100), req_end_street nvarchar(100), req_end_address nvarchar(200), req_end_name nvarchar(100), req_amount int, req_ser_status int);
CREATE TABLE service (ser_id int, req_id int, prs_id int, ser_amount int, ser_date nvarchar(10), ser_time nvarchar(8), ser_value nvarchar(10));
CREATE TABLE amount (dvr_id int, date nvarchar(10), time nvarchar(8), amount int);
CREATE TABLE coffer (stock int);
CREATE TABLE queue (que_req int, que_date nvarchar(10), que_time nvarchar(8), que_alarm nvarchar(5));
CREATE TABLE login (user_name nvarchar(50), password nvarchar(50));
CREATE TABLE password (password nvarchar(50));
CREATE TABLE ajans (ajans_id int IDENTITY(1,1) PRIMARY KEY, ajans_name nvarchar(100), ajans_manage_name nvarchar(100), ajans_address nvarchar(200), ajans_tel1 nvarchar(30), ajans_tel2 nvarchar(30), ajans_tel3 nvarchar(30));
-- The reserved rows that the data classes keep and hide.
INSERT INTO area VALUES (0, N'', 0, 0);
INSERT INTO car VALUES (0, N'', N'', N'', N'', 0);
INSERT INTO customer VALUES (0, N'', N'', N'', N'', 0, 0, 0, 0);
INSERT INTO count VALUES (0);
