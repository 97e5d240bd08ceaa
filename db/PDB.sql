-- The program's own database (Data\PDB.mdf in the program), the list of schools: its table and
-- stored procedures. Loaded with the mariadb client when the database does not exist yet.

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

INSERT INTO timetable_step (step) VALUES (1);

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

DELIMITER ;
