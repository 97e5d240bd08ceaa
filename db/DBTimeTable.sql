-- A school's own database (Data\<school id>\DBTimeTable.mdf in the program): tables, the rows a
-- new school starts with, and the stored procedures. Loaded with the mariadb client when the
-- database does not exist yet. Parameters keep the names the C# passes without the @, so columns
-- are always written with their table's alias.

CREATE TABLE school (
    school_id VARCHAR(50) PRIMARY KEY,
    school_name VARCHAR(255),
    address VARCHAR(255),
    phoneno VARCHAR(50),
    headmaster_name VARCHAR(255),
    email_id VARCHAR(255),
    academic_year VARCHAR(50),
    morning_periods INT,
    website_address VARCHAR(255),
    description VARCHAR(255)
);

CREATE TABLE timetable_step (step INT NOT NULL);

CREATE TABLE user_login (
    username VARCHAR(50) PRIMARY KEY,
    password VARCHAR(50),
    usertype VARCHAR(50)
);

CREATE TABLE user_privilege (
    privilege_id VARCHAR(50) PRIMARY KEY,
    username VARCHAR(50),
    form_name VARCHAR(255),
    tab_name VARCHAR(255)
);

CREATE TABLE default_privilege_settings (
    default_privilege_id VARCHAR(50) PRIMARY KEY,
    form_name VARCHAR(255),
    tab_name VARCHAR(255)
);

CREATE TABLE days (
    day_id VARCHAR(50) PRIMARY KEY,
    day_name VARCHAR(50),
    day_code VARCHAR(50)
);

CREATE TABLE room_category (
    room_category_id VARCHAR(50) PRIMARY KEY,
    room_category_name VARCHAR(255),
    editable BOOLEAN,
    description VARCHAR(255)
);

CREATE TABLE room (
    room_id VARCHAR(50) PRIMARY KEY,
    room_name VARCHAR(255),
    room_category_id VARCHAR(50),
    description VARCHAR(255)
);

CREATE TABLE division (
    division_id VARCHAR(50) PRIMARY KEY,
    room_id VARCHAR(50),
    division_name VARCHAR(255),
    order_no INT,
    description VARCHAR(255)
);

CREATE TABLE room_day_settings (
    room_day_id VARCHAR(50) PRIMARY KEY,
    room_id VARCHAR(50),
    day_id VARCHAR(50),
    no_of_periods INT,
    description VARCHAR(255)
);

CREATE TABLE subject (
    subject_id VARCHAR(50) PRIMARY KEY,
    subject_name VARCHAR(255),
    subject_code VARCHAR(50),
    priority VARCHAR(50),
    subject_colour VARCHAR(50),
    description VARCHAR(255)
);

CREATE TABLE subject_period_settings (
    subject_period_id VARCHAR(50) PRIMARY KEY,
    room_id VARCHAR(50),
    subject_id VARCHAR(50),
    no_of_periods INT,
    description VARCHAR(255)
);

CREATE TABLE teacher (
    teacher_id VARCHAR(50) PRIMARY KEY,
    teacher_name VARCHAR(255),
    teacher_code VARCHAR(50),
    gender VARCHAR(50),
    address VARCHAR(255),
    phoneno VARCHAR(50),
    email_id VARCHAR(255),
    max_periods INT,
    order_no INT,
    teacher_colour VARCHAR(50),
    description VARCHAR(255)
);

CREATE TABLE allotment (
    allotment_id VARCHAR(50) PRIMARY KEY,
    division_id VARCHAR(50),
    subject_id VARCHAR(50),
    teacher_id VARCHAR(50),
    no_of_periods INT,
    continous_periods INT,
    remaining_periods INT,
    charge BOOLEAN,
    lab_division_id VARCHAR(50),
    combined_details_id VARCHAR(50),
    bifurcation_details_id VARCHAR(50),
    description VARCHAR(255)
);

CREATE TABLE lab_bifurcation_master (
    bifurcation_master_id VARCHAR(50) PRIMARY KEY,
    division_id VARCHAR(50),
    continous_periods INT,
    no_of_periods INT
);

CREATE TABLE lab_bifurcation_details (
    bifurcation_details_id VARCHAR(50) PRIMARY KEY,
    bifurcation_master_id VARCHAR(50),
    lab_division_id VARCHAR(50),
    subject_id VARCHAR(50),
    teacher_id VARCHAR(50),
    description VARCHAR(255)
);

CREATE TABLE timetable (
    timetable_id VARCHAR(50) PRIMARY KEY,
    division_id VARCHAR(50),
    day_id VARCHAR(50),
    period_no INT,
    allotment_id VARCHAR(50),
    subject_id VARCHAR(50),
    teacher_id VARCHAR(50),
    lab_division_id VARCHAR(50),
    combined_master_id VARCHAR(50),
    bifurcation_master_id VARCHAR(50),
    `lock` BOOLEAN,
    block BOOLEAN,
    description VARCHAR(255)
);

-- What a new school starts with: the first user, its days, the built-in room categories (class
-- rooms are category 1, which the allotment screen tells apart) and, since rooms cannot be saved
-- or deleted in the demo, sample classes with divisions and a lab.
INSERT INTO timetable_step (step) VALUES (1);
INSERT INTO user_login (username, password, usertype) VALUES ('admin', 'admin', 'Admin');
INSERT INTO days (day_id, day_name, day_code) VALUES
    ('1', 'Monday', 'Mon'), ('2', 'Tuesday', 'Tue'), ('3', 'Wednesday', 'Wed'),
    ('4', 'Thursday', 'Thu'), ('5', 'Friday', 'Fri'), ('6', 'Saturday', 'Sat');
INSERT INTO room_category (room_category_id, room_category_name, editable, description) VALUES
    ('1', 'Class Room', FALSE, ''), ('2', 'Lab', FALSE, '');
INSERT INTO room (room_id, room_name, room_category_id, description) VALUES
    ('1', 'Class 1', '1', ''), ('2', 'Class 2', '1', ''), ('3', 'Lab', '2', '');
INSERT INTO division (division_id, room_id, division_name, order_no, description) VALUES
    ('1', '1', '1A', 1, ''), ('2', '1', '1B', 2, ''), ('3', '2', '2A', 3, ''),
    ('4', '3', 'Lab1', 4, ''), ('5', '3', 'Lab2', 5, '');
INSERT INTO room_day_settings (room_day_id, room_id, day_id, no_of_periods, description)
    SELECT CONCAT(r.room_id, d.day_id), r.room_id, d.day_id, 7, '' FROM room r, days d;

DELIMITER //

-- school
CREATE PROCEDURE school_Add(IN school_id VARCHAR(50), IN school_name VARCHAR(255), IN address VARCHAR(255),
    IN phoneno VARCHAR(50), IN headmaster_name VARCHAR(255), IN email_id VARCHAR(255), IN academic_year VARCHAR(50),
    IN morning_periods INT, IN website_address VARCHAR(255), IN description VARCHAR(255))
BEGIN
    INSERT INTO school (school_id, school_name, address, phoneno, headmaster_name, email_id, academic_year,
        morning_periods, website_address, description)
    VALUES (school_id, school_name, address, phoneno, headmaster_name, email_id, academic_year,
        morning_periods, website_address, description);
END //

CREATE PROCEDURE school_Edit(IN school_id VARCHAR(50), IN school_name VARCHAR(255), IN address VARCHAR(255),
    IN phoneno VARCHAR(50), IN headmaster_name VARCHAR(255), IN email_id VARCHAR(255), IN academic_year VARCHAR(50),
    IN morning_periods INT, IN website_address VARCHAR(255), IN description VARCHAR(255))
BEGIN
    UPDATE school s SET s.school_name = school_name, s.address = address, s.phoneno = phoneno,
        s.headmaster_name = headmaster_name, s.email_id = email_id, s.academic_year = academic_year,
        s.morning_periods = morning_periods, s.website_address = website_address, s.description = description
    WHERE s.school_id = school_id;
END //

CREATE PROCEDURE school_Delete(IN school_id VARCHAR(50))
BEGIN
    DELETE s FROM school s WHERE s.school_id = school_id;
END //

CREATE PROCEDURE school_View(IN school_id VARCHAR(50))
BEGIN
    SELECT s.school_id AS `School ID`, s.school_name AS `School Name`, s.address AS `Address`,
        s.phoneno AS `Phone Number`, s.headmaster_name AS `HM Name`, s.email_id AS `Email ID`,
        s.academic_year AS `Academic Year`, s.morning_periods AS `Morning Periods`,
        s.website_address AS `Web Address`, s.description AS `Description`
    FROM school s WHERE s.school_id = school_id;
END //

CREATE PROCEDURE school_ViewAll()
BEGIN
    SELECT s.school_id AS `School ID`, s.school_name AS `School Name`, s.address AS `Address`,
        s.phoneno AS `Phone Number`, s.headmaster_name AS `HM Name`, s.email_id AS `Email ID`,
        s.academic_year AS `Academic Year`, s.morning_periods AS `Morning Periods`,
        s.website_address AS `Web Address`, s.description AS `Description`
    FROM school s ORDER BY CAST(s.school_id AS UNSIGNED);
END //

CREATE PROCEDURE school_MaxSchoolID()
BEGIN
    SELECT COALESCE(MAX(CAST(s.school_id AS UNSIGNED)), 0) + 1 FROM school s;
END //

CREATE PROCEDURE StepView()
BEGIN
    SELECT t.step FROM timetable_step t;
END //

CREATE PROCEDURE StepEdit(IN step INT)
BEGIN
    UPDATE timetable_step t SET t.step = step;
END //

-- Empties what was entered for the timetable; the school, its users, days and rooms stay.
CREATE PROCEDURE DeleteAllEnteredData()
BEGIN
    DELETE FROM timetable;
    DELETE FROM allotment;
    DELETE FROM lab_bifurcation_details;
    DELETE FROM lab_bifurcation_master;
    DELETE FROM subject_period_settings;
    DELETE FROM subject;
    DELETE FROM teacher;
    UPDATE timetable_step t SET t.step = 1;
END //

-- user_login
CREATE PROCEDURE user_login_Add(IN username VARCHAR(50), IN password VARCHAR(50), IN usertype VARCHAR(50))
BEGIN
    INSERT INTO user_login (username, password, usertype) VALUES (username, password, usertype);
END //

CREATE PROCEDURE user_login_Edit(IN username VARCHAR(50), IN password VARCHAR(50), IN usertype VARCHAR(50))
BEGIN
    UPDATE user_login u SET u.password = password, u.usertype = usertype WHERE u.username = username;
END //

CREATE PROCEDURE user_login_Delete(IN username VARCHAR(50))
BEGIN
    DELETE u FROM user_login u WHERE u.username = username;
END //

CREATE PROCEDURE user_login_View(IN username VARCHAR(50))
BEGIN
    SELECT u.username AS `User Name`, u.password AS `Password`, u.usertype AS `User Type`
    FROM user_login u WHERE u.username = username;
END //

CREATE PROCEDURE user_login_ViewAll()
BEGIN
    SELECT u.username AS `User Name`, u.password AS `Password`, u.usertype AS `User Type`
    FROM user_login u ORDER BY u.username;
END //

-- The users privileges are given to: all but the admins, who have every menu.
CREATE PROCEDURE loginUserViewAll()
BEGIN
    SELECT u.username AS `User Name` FROM user_login u WHERE u.usertype <> 'Admin' ORDER BY u.username;
END //

CREATE PROCEDURE user_login_Duplication(IN username VARCHAR(50))
BEGIN
    SELECT u.username FROM user_login u WHERE u.username = username;
END //

-- days
CREATE PROCEDURE days_Add(IN day_id VARCHAR(50), IN day_name VARCHAR(50), IN day_code VARCHAR(50))
BEGIN
    INSERT INTO days (day_id, day_name, day_code) VALUES (day_id, day_name, day_code);
END //

CREATE PROCEDURE days_Edit(IN day_id VARCHAR(50), IN day_name VARCHAR(50), IN day_code VARCHAR(50))
BEGIN
    UPDATE days d SET d.day_name = day_name, d.day_code = day_code WHERE d.day_id = day_id;
END //

CREATE PROCEDURE days_Delete(IN day_id VARCHAR(50))
BEGIN
    DELETE d FROM days d WHERE d.day_id = day_id;
END //

CREATE PROCEDURE days_View(IN day_id VARCHAR(50))
BEGIN
    SELECT d.day_id AS `Day Id`, d.day_name AS `Day Name`, d.day_code AS `Day Code`
    FROM days d WHERE d.day_id = day_id;
END //

CREATE PROCEDURE days_ViewByDayName(IN day_name VARCHAR(50))
BEGIN
    SELECT d.day_id AS `Day Id`, d.day_name AS `Day Name`, d.day_code AS `Day Code`
    FROM days d WHERE d.day_name = day_name;
END //

CREATE PROCEDURE days_ViewAll()
BEGIN
    SELECT d.day_id AS `Day Id`, d.day_name AS `Day Name`, d.day_code AS `Day Code`
    FROM days d ORDER BY CAST(d.day_id AS UNSIGNED);
END //

CREATE PROCEDURE days_MaxDayID()
BEGIN
    SELECT COALESCE(MAX(CAST(d.day_id AS UNSIGNED)), 0) + 1 FROM days d;
END //

DELIMITER ;

DELIMITER //

-- user_privilege
CREATE PROCEDURE user_privilege_ViewAllByUserName(IN username VARCHAR(50))
BEGIN
    SELECT p.privilege_id AS `Privilege ID`, p.username AS `User Name`, p.form_name AS `Form Name`,
        p.tab_name AS `Tab Name`
    FROM user_privilege p WHERE p.username = username ORDER BY CAST(p.privilege_id AS UNSIGNED);
END //

DELIMITER ;
