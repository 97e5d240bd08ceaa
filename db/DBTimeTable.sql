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

-- What a new school starts with: the first user, its days and the built-in room categories (class
-- rooms are category 1, which the allotment screen tells apart). It has no rooms.
INSERT INTO timetable_step (step) VALUES (1);
INSERT INTO user_login (username, password, usertype) VALUES ('admin', 'admin', 'Admin');
INSERT INTO days (day_id, day_name, day_code) VALUES
    ('1', 'Monday', 'Mon'), ('2', 'Tuesday', 'Tue'), ('3', 'Wednesday', 'Wed'),
    ('4', 'Thursday', 'Thu'), ('5', 'Friday', 'Fri'), ('6', 'Saturday', 'Sat');
INSERT INTO room_category (room_category_id, room_category_name, editable, description) VALUES
    ('1', 'Class Room', FALSE, ''), ('2', 'Lab', FALSE, '');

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

DELIMITER //

-- room_category
CREATE PROCEDURE room_category_Add(IN room_category_id VARCHAR(50), IN room_category_name VARCHAR(255),
    IN editable BOOLEAN, IN description VARCHAR(255))
BEGIN
    INSERT INTO room_category (room_category_id, room_category_name, editable, description)
    VALUES (room_category_id, room_category_name, editable, description);
END //

CREATE PROCEDURE room_category_Edit(IN room_category_id VARCHAR(50), IN room_category_name VARCHAR(255),
    IN editable BOOLEAN, IN description VARCHAR(255))
BEGIN
    UPDATE room_category c SET c.room_category_name = room_category_name, c.editable = editable,
        c.description = description
    WHERE c.room_category_id = room_category_id AND c.editable;
END //

-- Built-in categories are not editable and stay.
CREATE PROCEDURE room_category_Delete(IN room_category_id VARCHAR(50))
BEGIN
    DELETE c FROM room_category c WHERE c.room_category_id = room_category_id AND c.editable;
END //

CREATE PROCEDURE room_category_View(IN room_category_id VARCHAR(50))
BEGIN
    SELECT c.room_category_id AS `Room Category Id`, c.room_category_name AS `Room Category Name`,
        c.editable AS `Editable`, c.description AS `Description`
    FROM room_category c WHERE c.room_category_id = room_category_id;
END //

CREATE PROCEDURE room_category_ViewAll()
BEGIN
    SELECT c.room_category_id AS `Room Category Id`, c.room_category_name AS `Room Category Name`,
        c.editable AS `Editable`, c.description AS `Description`
    FROM room_category c ORDER BY CAST(c.room_category_id AS UNSIGNED);
END //

CREATE PROCEDURE room_category_MaxRoomCategoryID()
BEGIN
    SELECT COALESCE(MAX(CAST(c.room_category_id AS UNSIGNED)), 0) + 1 FROM room_category c;
END //

CREATE PROCEDURE room_category_DuplicationName(IN room_category_name VARCHAR(255))
BEGIN
    SELECT c.room_category_id FROM room_category c WHERE c.room_category_name = room_category_name;
END //

-- room
CREATE PROCEDURE room_Add(IN room_id VARCHAR(50), IN room_category_id VARCHAR(50), IN room_name VARCHAR(255),
    IN description VARCHAR(255))
BEGIN
    INSERT INTO room (room_id, room_name, room_category_id, description)
    VALUES (room_id, room_name, room_category_id, description);
END //

CREATE PROCEDURE room_View(IN room_id VARCHAR(50))
BEGIN
    SELECT r.room_id AS `Room Id`, r.room_category_id AS `Room Category`, r.room_name AS `Room Name`,
        r.description AS `Description`
    FROM room r WHERE r.room_id = room_id;
END //

CREATE PROCEDURE room_ViewAll()
BEGIN
    SELECT r.room_id AS `Room Id`, r.room_category_id AS `Room Category`, r.room_name AS `Room Name`,
        r.description AS `Description`
    FROM room r ORDER BY CAST(r.room_id AS UNSIGNED);
END //

-- The rooms whose days are set already, which the day settings edit.
CREATE PROCEDURE room_ViewAllInRoomDaySettings()
BEGIN
    SELECT r.room_id AS `Room Id`, r.room_name AS `Room Name` FROM room r
    WHERE EXISTS (SELECT 1 FROM room_day_settings s WHERE s.room_id = r.room_id)
    ORDER BY CAST(r.room_id AS UNSIGNED);
END //

CREATE PROCEDURE room_DuplicationName(IN room_name VARCHAR(255))
BEGIN
    SELECT r.room_id FROM room r WHERE r.room_name = room_name;
END //

-- True while none of the room's divisions has an allotment, so its category may change.
CREATE PROCEDURE AllotmentCheck(IN room_id VARCHAR(50))
BEGIN
    SELECT IF(EXISTS (SELECT 1 FROM allotment a JOIN division d ON d.division_id = a.division_id
        WHERE d.room_id = room_id), 'False', 'True');
END //

-- division
CREATE PROCEDURE division_Add(IN division_id VARCHAR(50), IN room_id VARCHAR(50), IN division_name VARCHAR(255),
    IN order_no INT, IN description VARCHAR(255))
BEGIN
    INSERT INTO division (division_id, room_id, division_name, order_no, description)
    VALUES (division_id, room_id, division_name, order_no, description);
END //

CREATE PROCEDURE division_Edit(IN division_id VARCHAR(50), IN room_id VARCHAR(50), IN division_name VARCHAR(255),
    IN order_no INT, IN description VARCHAR(255))
BEGIN
    UPDATE division d SET d.room_id = room_id, d.division_name = division_name, d.order_no = order_no,
        d.description = description
    WHERE d.division_id = division_id;
END //

CREATE PROCEDURE division_View(IN division_id VARCHAR(50))
BEGIN
    SELECT d.division_id AS `Division Id`, d.room_id AS `Room Id`, d.division_name AS `Division Name`,
        d.order_no AS `Order No`, d.description AS `Description`
    FROM division d WHERE d.division_id = division_id;
END //

CREATE PROCEDURE division_ViewAll()
BEGIN
    SELECT d.division_id AS `Division Id`, d.room_id AS `Room Id`, d.division_name AS `Division Name`,
        d.order_no AS `Order No`, d.description AS `Description`
    FROM division d ORDER BY d.order_no, CAST(d.division_id AS UNSIGNED);
END //

CREATE PROCEDURE division_ViewByRoomID(IN room_id VARCHAR(50))
BEGIN
    SELECT d.division_id AS `Division Id`, d.room_id AS `Room Id`, d.division_name AS `Division Name`,
        d.order_no AS `Order No`, d.description AS `Description`
    FROM division d WHERE d.room_id = room_id ORDER BY d.order_no, CAST(d.division_id AS UNSIGNED);
END //

CREATE PROCEDURE division_MaxDivisionID()
BEGIN
    SELECT COALESCE(MAX(CAST(d.division_id AS UNSIGNED)), 0) + 1 FROM division d;
END //

-- room_day_settings
CREATE PROCEDURE room_day_settings_Add(IN room_day_id VARCHAR(50), IN room_id VARCHAR(50), IN day_id VARCHAR(50),
    IN no_of_periods INT, IN description VARCHAR(255))
BEGIN
    INSERT INTO room_day_settings (room_day_id, room_id, day_id, no_of_periods, description)
    VALUES (room_day_id, room_id, day_id, no_of_periods, description);
END //

CREATE PROCEDURE room_day_settings_DeleteByRoomId(IN room_id VARCHAR(50))
BEGIN
    DELETE s FROM room_day_settings s WHERE s.room_id = room_id;
END //

CREATE PROCEDURE room_day_settings_ViewAll()
BEGIN
    SELECT s.room_day_id AS `Room Day Id`, s.room_id AS `Room Id`, s.day_id AS `Day Id`,
        s.no_of_periods AS `No Of Periods`, s.description AS `Description`
    FROM room_day_settings s ORDER BY CAST(s.room_id AS UNSIGNED), CAST(s.day_id AS UNSIGNED);
END //

CREATE PROCEDURE room_day_settings_ViewByRoomId(IN room_id VARCHAR(50))
BEGIN
    SELECT d.day_id AS `Day Id`, d.day_name AS `Day Name`, d.day_code AS `Day Code`,
        s.no_of_periods AS `No Of Periods`, s.room_day_id AS `Room Day Id`
    FROM room_day_settings s JOIN days d ON d.day_id = s.day_id
    WHERE s.room_id = room_id ORDER BY CAST(d.day_id AS UNSIGNED);
END //

CREATE PROCEDURE room_day_settings_MaxRoomDayID()
BEGIN
    SELECT COALESCE(MAX(CAST(s.room_day_id AS UNSIGNED)), 0) + 1 FROM room_day_settings s;
END //

-- subject
CREATE PROCEDURE subject_Add(IN subject_id VARCHAR(50), IN subject_code VARCHAR(50), IN subject_name VARCHAR(255),
    IN priority VARCHAR(50), IN subject_colour VARCHAR(50), IN description VARCHAR(255))
BEGIN
    INSERT INTO subject (subject_id, subject_name, subject_code, priority, subject_colour, description)
    VALUES (subject_id, subject_name, subject_code, priority, subject_colour, description);
END //

CREATE PROCEDURE subject_Edit(IN subject_id VARCHAR(50), IN subject_code VARCHAR(50), IN subject_name VARCHAR(255),
    IN priority VARCHAR(50), IN subject_colour VARCHAR(50), IN description VARCHAR(255))
BEGIN
    UPDATE subject s SET s.subject_code = subject_code, s.subject_name = subject_name, s.priority = priority,
        s.subject_colour = subject_colour, s.description = description
    WHERE s.subject_id = subject_id;
END //

CREATE PROCEDURE subject_Delete(IN subject_id VARCHAR(50))
BEGIN
    DELETE s FROM subject s WHERE s.subject_id = subject_id;
END //

CREATE PROCEDURE subject_View(IN subject_id VARCHAR(50))
BEGIN
    SELECT s.subject_id AS `Subject ID`, s.subject_code AS `Subject Code`, s.subject_name AS `Subject Name`,
        s.priority AS `Priority`, s.subject_colour AS `Subject Colour`, s.description AS `Description`
    FROM subject s WHERE s.subject_id = subject_id;
END //

-- The subjects whose names begin with the text given, all of them for an empty text.
CREATE PROCEDURE subject_ViewByALphabet(IN subject_name VARCHAR(255))
BEGIN
    SELECT s.subject_id AS `Subject ID`, s.subject_name AS `Subject Name`, s.subject_code AS `Subject Code`,
        s.priority AS `Priority`, s.subject_colour AS `Subject Colour`, s.description AS `Description`
    FROM subject s WHERE s.subject_name LIKE CONCAT(subject_name, '%') ORDER BY s.subject_name;
END //

CREATE PROCEDURE subject_MaxSubjectID()
BEGIN
    SELECT COALESCE(MAX(CAST(s.subject_id AS UNSIGNED)), 0) + 1 FROM subject s;
END //

CREATE PROCEDURE subject_DuplicationCode(IN subject_code VARCHAR(50))
BEGIN
    SELECT s.subject_id FROM subject s WHERE s.subject_code = subject_code;
END //

-- teacher
CREATE PROCEDURE teacher_Add(IN teacher_id VARCHAR(50), IN teacher_code VARCHAR(50), IN teacher_name VARCHAR(255),
    IN max_periods INT, IN order_no INT, IN gender VARCHAR(50), IN address VARCHAR(255), IN phoneno VARCHAR(50),
    IN email_id VARCHAR(255), IN teacher_colour VARCHAR(50), IN description VARCHAR(255))
BEGIN
    INSERT INTO teacher (teacher_id, teacher_code, teacher_name, max_periods, order_no, gender, address, phoneno,
        email_id, teacher_colour, description)
    VALUES (teacher_id, teacher_code, teacher_name, max_periods, order_no, gender, address, phoneno,
        email_id, teacher_colour, description);
END //

CREATE PROCEDURE teacher_Edit(IN teacher_id VARCHAR(50), IN teacher_code VARCHAR(50), IN teacher_name VARCHAR(255),
    IN max_periods INT, IN order_no INT, IN gender VARCHAR(50), IN address VARCHAR(255), IN phoneno VARCHAR(50),
    IN email_id VARCHAR(255), IN teacher_colour VARCHAR(50), IN description VARCHAR(255))
BEGIN
    UPDATE teacher t SET t.teacher_code = teacher_code, t.teacher_name = teacher_name, t.max_periods = max_periods,
        t.order_no = order_no, t.gender = gender, t.address = address, t.phoneno = phoneno, t.email_id = email_id,
        t.teacher_colour = teacher_colour, t.description = description
    WHERE t.teacher_id = teacher_id;
END //

CREATE PROCEDURE teacher_Delete(IN teacher_id VARCHAR(50))
BEGIN
    DELETE t FROM teacher t WHERE t.teacher_id = teacher_id;
END //

CREATE PROCEDURE teacher_View(IN teacher_id VARCHAR(50))
BEGIN
    SELECT t.teacher_id AS `Teacher ID`, t.teacher_code AS `Teacher Code`, t.teacher_name AS `Teacher Name`,
        t.max_periods AS `Maximum Period`, t.order_no AS `Order Number`, t.gender AS `Gender`, t.address AS `Address`,
        t.phoneno AS `Phone Number`, t.email_id AS `Email ID`, t.teacher_colour AS `Teacher Colour`,
        t.description AS `Description`
    FROM teacher t WHERE t.teacher_id = teacher_id;
END //

-- The teachers whose names begin with the text given, all of them for an empty text.
CREATE PROCEDURE teacher_ViewByAlphabet(IN teacher_name VARCHAR(255))
BEGIN
    SELECT t.teacher_id AS `Teacher ID`, t.teacher_name AS `Teacher Name`, t.teacher_code AS `Teacher Code`,
        t.max_periods AS `Maximum Period`, t.order_no AS `Order Number`, t.gender AS `Gender`, t.address AS `Address`,
        t.phoneno AS `Phone Number`, t.email_id AS `Email ID`, t.teacher_colour AS `Teacher Colour`,
        t.description AS `Description`
    FROM teacher t WHERE t.teacher_name LIKE CONCAT(teacher_name, '%') ORDER BY t.teacher_name;
END //

CREATE PROCEDURE teacher_ViewAllByOrderNo()
BEGIN
    SELECT t.teacher_id AS `Teacher ID`, t.teacher_code AS `Teacher Code`, t.teacher_name AS `Teacher Name`,
        t.max_periods AS `Maximum Period`, t.order_no AS `Order Number`, t.gender AS `Gender`, t.address AS `Address`,
        t.phoneno AS `Phone Number`, t.email_id AS `Email ID`, t.teacher_colour AS `Teacher Colour`,
        t.description AS `Description`
    FROM teacher t ORDER BY t.order_no, CAST(t.teacher_id AS UNSIGNED);
END //

CREATE PROCEDURE teacher_MaxTeacherID()
BEGIN
    SELECT COALESCE(MAX(CAST(t.teacher_id AS UNSIGNED)), 0) + 1 FROM teacher t;
END //

-- Looks for the teacher code, whatever the procedure's name says.
CREATE PROCEDURE teacher_DuplicationName(IN teacher_code VARCHAR(50))
BEGIN
    SELECT t.teacher_id FROM teacher t WHERE t.teacher_code = teacher_code;
END //

DELIMITER ;

DELIMITER //

-- subject_period_settings
CREATE PROCEDURE subject_period_settings_Add(IN subject_period_id VARCHAR(50), IN room_id VARCHAR(50),
    IN subject_id VARCHAR(50), IN no_of_periods INT, IN description VARCHAR(255))
BEGIN
    INSERT INTO subject_period_settings (subject_period_id, room_id, subject_id, no_of_periods, description)
    VALUES (subject_period_id, room_id, subject_id, no_of_periods, description);
END //

CREATE PROCEDURE subject_period_settings_Edit(IN subject_period_id VARCHAR(50), IN room_id VARCHAR(50),
    IN subject_id VARCHAR(50), IN no_of_periods INT, IN description VARCHAR(255))
BEGIN
    UPDATE subject_period_settings s SET s.room_id = room_id, s.subject_id = subject_id,
        s.no_of_periods = no_of_periods, s.description = description
    WHERE s.subject_period_id = subject_period_id;
END //

CREATE PROCEDURE subject_period_settings_Delete(IN subject_period_id VARCHAR(50))
BEGIN
    DELETE s FROM subject_period_settings s WHERE s.subject_period_id = subject_period_id;
END //

CREATE PROCEDURE subject_period_settings_DeleteByRoomId(IN room_id VARCHAR(50))
BEGIN
    DELETE s FROM subject_period_settings s WHERE s.room_id = room_id;
END //

CREATE PROCEDURE subject_period_settings_View(IN subject_period_id VARCHAR(50))
BEGIN
    SELECT s.subject_period_id AS `Subject Period Id`, s.room_id AS `Room Id`, s.subject_id AS `Subject Id`,
        s.no_of_periods AS `No Of Periods`, s.description AS `Description`
    FROM subject_period_settings s WHERE s.subject_period_id = subject_period_id;
END //

CREATE PROCEDURE subject_period_settings_ViewAll()
BEGIN
    SELECT s.subject_period_id AS `Subject Period Id`, s.room_id AS `Room Id`, s.subject_id AS `Subject Id`,
        s.no_of_periods AS `No Of Periods`, s.description AS `Description`
    FROM subject_period_settings s ORDER BY CAST(s.subject_period_id AS UNSIGNED);
END //

CREATE PROCEDURE subject_period_settings_ViewByRoomID(IN room_id VARCHAR(50))
BEGIN
    SELECT s.subject_period_id AS `Subject Period Id`, s.room_id AS `Room Id`, s.subject_id AS `Subject Id`,
        s.no_of_periods AS `No Of Periods`, s.description AS `Description`
    FROM subject_period_settings s WHERE s.room_id = room_id ORDER BY CAST(s.subject_period_id AS UNSIGNED);
END //

CREATE PROCEDURE subject_period_settings_MaxSubjectPeriodId()
BEGIN
    SELECT COALESCE(MAX(CAST(s.subject_period_id AS UNSIGNED)), 0) + 1 FROM subject_period_settings s;
END //

-- Total periods already given to a room: NULL when it has none.
CREATE PROCEDURE ViewSubjectPeriodSumOfPeriodsByRoomID(IN room_id VARCHAR(50))
BEGIN
    SELECT SUM(s.no_of_periods) FROM subject_period_settings s WHERE s.room_id = room_id;
END //

-- The periods of a room's week.
CREATE PROCEDURE room_day_settings_SumOfPeriodsByRoomID(IN room_id VARCHAR(50))
BEGIN
    SELECT COALESCE(SUM(s.no_of_periods), 0) FROM room_day_settings s WHERE s.room_id = room_id;
END //

CREATE PROCEDURE room_ViewAllClasses()
BEGIN
    SELECT r.room_id AS `Room Id`, r.room_name AS `Room Name` FROM room r
    WHERE r.room_category_id = '1' ORDER BY CAST(r.room_id AS UNSIGNED);
END //

CREATE PROCEDURE subject_ViewAll()
BEGIN
    SELECT s.subject_id AS `Subject ID`, s.subject_name AS `Subject Name`, s.subject_code AS `Subject Code`,
        s.priority AS `Priority`, s.subject_colour AS `Subject Colour`, s.description AS `Description`
    FROM subject s ORDER BY s.subject_name;
END //

DELIMITER ;

DELIMITER //

-- division, for the allotments
CREATE PROCEDURE division_ViewAllLabDivision()
BEGIN
    SELECT d.division_name AS `Division Name`, d.division_id AS `Division Id` FROM division d
    JOIN room r ON r.room_id = d.room_id WHERE r.room_category_id <> '1'
    ORDER BY d.order_no, CAST(d.division_id AS UNSIGNED);
END //

CREATE PROCEDURE division_ViewLabDivisionDetailsForAllotment(IN lab_division_id VARCHAR(50))
BEGIN
    SELECT d.division_name AS `Class`, s.subject_name AS `Subject`, a.no_of_periods AS `Periods`,
        t.teacher_name AS `Teacher`
    FROM allotment a JOIN division d ON d.division_id = a.division_id
    LEFT JOIN subject s ON s.subject_id = a.subject_id LEFT JOIN teacher t ON t.teacher_id = a.teacher_id
    WHERE a.lab_division_id = lab_division_id ORDER BY d.order_no, s.subject_name;
END //

CREATE PROCEDURE division_ViewExtraDivisionDetailsForAllotment(IN division_id VARCHAR(50))
BEGIN
    SELECT d.division_name AS `Class`, s.subject_name AS `Subject`, a.no_of_periods AS `Periods`,
        t.teacher_name AS `Teacher`
    FROM allotment a JOIN division d ON d.division_id = a.division_id
    LEFT JOIN subject s ON s.subject_id = a.subject_id LEFT JOIN teacher t ON t.teacher_id = a.teacher_id
    WHERE a.division_id = division_id ORDER BY s.subject_name;
END //

CREATE PROCEDURE room_day_settings_ViewDayAndPeriodsByRoomID(IN room_id VARCHAR(50))
BEGIN
    SELECT s.day_id AS `Day Id`, s.no_of_periods AS `No Of Periods` FROM room_day_settings s
    WHERE s.room_id = room_id ORDER BY CAST(s.day_id AS UNSIGNED);
END //

-- teacher list for the allotment grids
CREATE PROCEDURE teacher_ViewAll()
BEGIN
    SELECT t.teacher_id AS `Teacher ID`, t.teacher_name AS `Teacher Name`, t.teacher_code AS `Teacher Code`,
        t.max_periods AS `Maximum Period`, t.order_no AS `Order Number`, t.gender AS `Gender`, t.address AS `Address`,
        t.phoneno AS `Phone Number`, t.email_id AS `Email ID`, t.teacher_colour AS `Teacher Colour`,
        t.description AS `Description`
    FROM teacher t ORDER BY t.teacher_name;
END //

-- allotment: a teacher taking a subject with a class for a number of periods. Rows of a
-- combined entry carry combined_details_id, rows of a lab bifurcation bifurcation_details_id.
CREATE PROCEDURE allotment_Add(IN allotment_id VARCHAR(50), IN division_id VARCHAR(50), IN subject_id VARCHAR(50),
    IN combined_details_id VARCHAR(50), IN bifurcation_details_id VARCHAR(50), IN teacher_id VARCHAR(50),
    IN lab_division_id VARCHAR(50), IN charge BOOLEAN, IN no_of_periods INT, IN remaining_periods INT,
    IN continous_periods INT, IN description VARCHAR(255))
BEGIN
    INSERT INTO allotment (allotment_id, division_id, subject_id, teacher_id, no_of_periods, continous_periods,
        remaining_periods, charge, lab_division_id, combined_details_id, bifurcation_details_id, description)
    VALUES (allotment_id, division_id, subject_id, teacher_id, no_of_periods, continous_periods,
        remaining_periods, charge, lab_division_id, combined_details_id, bifurcation_details_id, description);
END //

CREATE PROCEDURE allotment_Edit(IN allotment_id VARCHAR(50), IN division_id VARCHAR(50), IN subject_id VARCHAR(50),
    IN combined_details_id VARCHAR(50), IN bifurcation_details_id VARCHAR(50), IN teacher_id VARCHAR(50),
    IN lab_division_id VARCHAR(50), IN charge BOOLEAN, IN no_of_periods INT, IN remaining_periods INT,
    IN continous_periods INT, IN description VARCHAR(255))
BEGIN
    UPDATE allotment a SET a.division_id = division_id, a.subject_id = subject_id,
        a.combined_details_id = combined_details_id, a.bifurcation_details_id = bifurcation_details_id,
        a.teacher_id = teacher_id, a.lab_division_id = lab_division_id, a.charge = charge,
        a.no_of_periods = no_of_periods, a.remaining_periods = remaining_periods,
        a.continous_periods = continous_periods, a.description = description
    WHERE a.allotment_id = allotment_id;
END //

CREATE PROCEDURE allotment_View(IN allotment_id VARCHAR(50))
BEGIN
    SELECT a.allotment_id AS `Allotment ID`, a.division_id AS `Division ID`, a.subject_id AS `Subject ID`,
        a.combined_details_id AS `Combined Details ID`, a.bifurcation_details_id AS `Bifurcation Details ID`,
        a.teacher_id AS `Teacher ID`, a.lab_division_id AS `Lab Division ID`, a.charge AS `Class Charge`,
        a.no_of_periods AS `No of Periods`, a.remaining_periods AS `Period Remaining`,
        a.continous_periods AS `Continuous Periods`, a.description AS `Description`
    FROM allotment a WHERE a.allotment_id = allotment_id;
END //

-- The allotment columns, then the lab bifurcation master of a bifurcation row.
CREATE PROCEDURE allotment_ViewByDivisionId(IN division_id VARCHAR(50))
BEGIN
    SELECT a.allotment_id AS `Allotment ID`, a.division_id AS `Division ID`, a.subject_id AS `Subject ID`,
        a.combined_details_id AS `Combined Details ID`, a.bifurcation_details_id AS `Bifurcation Details ID`,
        a.teacher_id AS `Teacher ID`, a.lab_division_id AS `Lab Division ID`, a.charge AS `Class Charge`,
        a.no_of_periods AS `No of Periods`, a.remaining_periods AS `Period Remaining`,
        a.continous_periods AS `Continuous Periods`, a.description AS `Description`,
        b.bifurcation_master_id AS `Bifurcation Master ID`
    FROM allotment a LEFT JOIN lab_bifurcation_details b ON b.bifurcation_details_id = a.bifurcation_details_id
    WHERE a.division_id = division_id ORDER BY CAST(a.allotment_id AS UNSIGNED);
END //

CREATE PROCEDURE allotment_MaxAllotmentId()
BEGIN
    SELECT COALESCE(MAX(CAST(a.allotment_id AS UNSIGNED)), 0) + 1 FROM allotment a;
END //

CREATE PROCEDURE allotment_DeleteNonCombainAndBifurByAllotID(IN allotment_id VARCHAR(50))
BEGIN
    DELETE a FROM allotment a WHERE a.allotment_id = allotment_id
        AND COALESCE(a.combined_details_id, '') = '' AND COALESCE(a.bifurcation_details_id, '') = '';
END //

CREATE PROCEDURE allotment_DeleteByDivisionIdWithOutCBIandLAB(IN division_id VARCHAR(50))
BEGIN
    DELETE a FROM allotment a WHERE a.division_id = division_id
        AND COALESCE(a.combined_details_id, '') = '' AND COALESCE(a.bifurcation_details_id, '') = '';
END //

-- The periods a teacher has in the other classes.
CREATE PROCEDURE allotment_SumOfPeriodsByTeacherId(IN teacher_id VARCHAR(50), IN division_id VARCHAR(50))
BEGIN
    SELECT SUM(a.no_of_periods) FROM allotment a WHERE a.teacher_id = teacher_id AND a.division_id <> division_id;
END //

-- The periods a lab division has from the other classes.
CREATE PROCEDURE allotment_SumofPeriodsbyLabDivisionIdClassTwo(IN lab_division_id VARCHAR(50), IN division_id VARCHAR(50))
BEGIN
    SELECT SUM(a.no_of_periods) FROM allotment a
    WHERE a.lab_division_id = lab_division_id AND a.division_id <> division_id;
END //

-- The periods of a class's lab bifurcations, each counted once.
CREATE PROCEDURE allotment_SumOfBifurPeriodsByDivisionID(IN division_id VARCHAR(50))
BEGIN
    SELECT SUM(m.no_of_periods) FROM lab_bifurcation_master m WHERE m.division_id = division_id;
END //

-- timetable: a slot of a teacher's week (teacher, day, period), free while it has no allotment.
CREATE PROCEDURE timetable_Add(IN timetable_id VARCHAR(50), IN allotment_id VARCHAR(50), IN teacher_id VARCHAR(50),
    IN subject_id VARCHAR(50), IN division_id VARCHAR(50), IN lab_division_id VARCHAR(50), IN day_id VARCHAR(50),
    IN combined_master_id VARCHAR(50), IN bifurcation_master_id VARCHAR(50), IN period_no INT, IN block BOOLEAN,
    IN `lock` BOOLEAN, IN description VARCHAR(255))
BEGIN
    INSERT INTO timetable (timetable_id, division_id, day_id, period_no, allotment_id, subject_id, teacher_id,
        lab_division_id, combined_master_id, bifurcation_master_id, `lock`, block, description)
    VALUES (timetable_id, division_id, day_id, period_no, allotment_id, subject_id, teacher_id,
        lab_division_id, combined_master_id, bifurcation_master_id, `lock`, block, description);
END //

CREATE PROCEDURE timetable_MaxTimetableId()
BEGIN
    SELECT COALESCE(MAX(CAST(t.timetable_id AS UNSIGNED)), 0) + 1 FROM timetable t;
END //

CREATE PROCEDURE timetable_MaxOfPeriodNoByDayAndTeacherIDs(IN teacher_id VARCHAR(50), IN day_id VARCHAR(50))
BEGIN
    SELECT MAX(t.period_no) FROM timetable t WHERE t.teacher_id = teacher_id AND t.day_id = day_id;
END //

-- Frees the slots an allotment held.
CREATE PROCEDURE timetable_RemoveByAllotmentId(IN allotment_id VARCHAR(50))
BEGIN
    UPDATE timetable t SET t.allotment_id = '', t.subject_id = '', t.division_id = '', t.lab_division_id = '',
        t.combined_master_id = '', t.bifurcation_master_id = '', t.`lock` = FALSE
    WHERE t.allotment_id = allotment_id;
END //

DELIMITER ;

-- A combined entry: one teacher takes one subject with several classes together. Its classes
-- share combined_master_id; each has a details row, which its allotment names.
CREATE TABLE combined_teacher_class_details (
    combined_details_id VARCHAR(50) PRIMARY KEY,
    combined_master_id VARCHAR(50),
    division_id VARCHAR(50)
);

DELIMITER //

CREATE PROCEDURE combined_teacher_class_details_Add(IN combined_details_id VARCHAR(50),
    IN combined_master_id VARCHAR(50), IN division_id VARCHAR(50))
BEGIN
    INSERT INTO combined_teacher_class_details (combined_details_id, combined_master_id, division_id)
    VALUES (combined_details_id, combined_master_id, division_id);
END //

CREATE PROCEDURE combined_teacher_class_details_Delete(IN combined_details_id VARCHAR(50))
BEGIN
    DELETE c FROM combined_teacher_class_details c WHERE c.combined_details_id = combined_details_id;
END //

CREATE PROCEDURE combined_teacher_class_details_View(IN combined_details_id VARCHAR(50))
BEGIN
    SELECT c.combined_details_id AS `Combined Details Id`, c.combined_master_id AS `Combined Master Id`,
        c.division_id AS `Division Id`
    FROM combined_teacher_class_details c WHERE c.combined_details_id = combined_details_id;
END //

CREATE PROCEDURE combined_teacher_class_details_ViewByMasterId(IN combined_master_id VARCHAR(50))
BEGIN
    SELECT c.combined_details_id AS `Combined Details Id`, c.combined_master_id AS `Combined Master Id`,
        c.division_id AS `Division Id`
    FROM combined_teacher_class_details c WHERE c.combined_master_id = combined_master_id
    ORDER BY CAST(c.combined_details_id AS UNSIGNED);
END //

CREATE PROCEDURE combined_teacher_class_details_ViewAll()
BEGIN
    SELECT c.combined_master_id AS `Combined Master Id`, MAX(t.teacher_name) AS `Teacher`,
        MAX(s.subject_name) AS `Subject`, MAX(a.no_of_periods) AS `Periods`,
        MAX(a.continous_periods) AS `Continuous Periods`,
        GROUP_CONCAT(d.division_name ORDER BY d.order_no SEPARATOR ', ') AS `Classes`
    FROM combined_teacher_class_details c
    JOIN allotment a ON a.combined_details_id = c.combined_details_id
    JOIN division d ON d.division_id = c.division_id
    LEFT JOIN teacher t ON t.teacher_id = a.teacher_id LEFT JOIN subject s ON s.subject_id = a.subject_id
    GROUP BY c.combined_master_id ORDER BY CAST(c.combined_master_id AS UNSIGNED);
END //

CREATE PROCEDURE combined_teacher_class_details_MaxDetailsId()
BEGIN
    SELECT COALESCE(MAX(CAST(c.combined_details_id AS UNSIGNED)), 0) + 1 FROM combined_teacher_class_details c;
END //

CREATE PROCEDURE combined_teacher_class_details_MaxMasterId()
BEGIN
    SELECT COALESCE(MAX(CAST(c.combined_master_id AS UNSIGNED)), 0) + 1 FROM combined_teacher_class_details c;
END //

CREATE PROCEDURE allotment_ViewByCombinedDetailsId(IN combined_details_id VARCHAR(50))
BEGIN
    SELECT a.allotment_id AS `Allotment ID`, a.division_id AS `Division ID`, a.subject_id AS `Subject ID`,
        a.combined_details_id AS `Combined Details ID`, a.bifurcation_details_id AS `Bifurcation Details ID`,
        a.teacher_id AS `Teacher ID`, a.lab_division_id AS `Lab Division ID`, a.charge AS `Class Charge`,
        a.no_of_periods AS `No of Periods`, a.remaining_periods AS `Period Remaining`,
        a.continous_periods AS `Continuous Periods`, a.description AS `Description`
    FROM allotment a WHERE a.combined_details_id = combined_details_id;
END //

CREATE PROCEDURE allotment_DeleteByCombinedDetailsId(IN combined_details_id VARCHAR(50))
BEGIN
    DELETE a FROM allotment a WHERE a.combined_details_id = combined_details_id;
END //

-- The allotments of the combined entries with periods left to place, then the entry's combined
-- master id.
CREATE PROCEDURE allotment_CombinedEntryViewAll()
BEGIN
    SELECT a.allotment_id AS `Allotment ID`, a.division_id AS `Division ID`, a.subject_id AS `Subject ID`,
        a.combined_details_id AS `Combined Details ID`, a.bifurcation_details_id AS `Bifurcation Details ID`,
        a.teacher_id AS `Teacher ID`, a.lab_division_id AS `Lab Division ID`, a.charge AS `Class Charge`,
        a.no_of_periods AS `No of Periods`, a.remaining_periods AS `Period Remaining`,
        a.continous_periods AS `Continuous Periods`, c.combined_master_id AS `Combined Master ID`
    FROM allotment a JOIN combined_teacher_class_details c ON c.combined_details_id = a.combined_details_id
    WHERE a.remaining_periods > 0
    ORDER BY CAST(c.combined_master_id AS UNSIGNED), CAST(a.allotment_id AS UNSIGNED);
END //

DELIMITER ;

DELIMITER //

-- lab_bifurcation_master: a class split into lab groups for a number of periods; each group is a
-- lab_bifurcation_details row, whose allotment names it.
CREATE PROCEDURE lab_bifurcation_master_Add(IN bifurcation_master_id VARCHAR(50), IN division_id VARCHAR(50),
    IN continous_periods INT, IN no_of_periods INT)
BEGIN
    INSERT INTO lab_bifurcation_master (bifurcation_master_id, division_id, continous_periods, no_of_periods)
    VALUES (bifurcation_master_id, division_id, continous_periods, no_of_periods);
END //

CREATE PROCEDURE lab_bifurcation_master_Edit(IN bifurcation_master_id VARCHAR(50), IN division_id VARCHAR(50),
    IN continous_periods INT, IN no_of_periods INT)
BEGIN
    UPDATE lab_bifurcation_master m SET m.division_id = division_id, m.continous_periods = continous_periods,
        m.no_of_periods = no_of_periods
    WHERE m.bifurcation_master_id = bifurcation_master_id;
END //

CREATE PROCEDURE lab_bifurcation_master_Delete(IN bifurcation_master_id VARCHAR(50))
BEGIN
    DELETE m FROM lab_bifurcation_master m WHERE m.bifurcation_master_id = bifurcation_master_id;
END //

CREATE PROCEDURE lab_bifurcation_master_View(IN bifurcation_master_id VARCHAR(50))
BEGIN
    SELECT m.bifurcation_master_id AS `Bifucation Master ID`, m.division_id AS `Division ID`,
        m.continous_periods AS `Continous Periods`, m.no_of_periods AS `No of Periods`
    FROM lab_bifurcation_master m WHERE m.bifurcation_master_id = bifurcation_master_id;
END //

CREATE PROCEDURE lab_bifurcation_master_ViewAll()
BEGIN
    SELECT m.bifurcation_master_id AS `Bifucation Master ID`, d.division_name AS `Class`,
        m.no_of_periods AS `No of Periods`, m.continous_periods AS `Continous Periods`
    FROM lab_bifurcation_master m JOIN division d ON d.division_id = m.division_id
    ORDER BY d.order_no, CAST(m.bifurcation_master_id AS UNSIGNED);
END //

CREATE PROCEDURE lab_bifurcation_master_MaxBifurcationMasterId()
BEGIN
    SELECT COALESCE(MAX(CAST(m.bifurcation_master_id AS UNSIGNED)), 0) + 1 FROM lab_bifurcation_master m;
END //

-- The lab bifurcation periods of a class: NULL when it has none.
CREATE PROCEDURE ViewSumOfLabperiodsByDivision(IN division_id VARCHAR(50))
BEGIN
    SELECT SUM(m.no_of_periods) FROM lab_bifurcation_master m WHERE m.division_id = division_id;
END //

CREATE PROCEDURE lab_bifurcation_details_Add(IN bifurcation_details_id VARCHAR(50), IN bifurcation_master_id VARCHAR(50),
    IN lab_division_id VARCHAR(50), IN subject_id VARCHAR(50), IN teacher_id VARCHAR(50), IN description VARCHAR(255))
BEGIN
    INSERT INTO lab_bifurcation_details (bifurcation_details_id, bifurcation_master_id, lab_division_id, subject_id,
        teacher_id, description)
    VALUES (bifurcation_details_id, bifurcation_master_id, lab_division_id, subject_id, teacher_id, description);
END //

CREATE PROCEDURE lab_bifurcation_details_Edit(IN bifurcation_details_id VARCHAR(50), IN bifurcation_master_id VARCHAR(50),
    IN lab_division_id VARCHAR(50), IN subject_id VARCHAR(50), IN teacher_id VARCHAR(50), IN description VARCHAR(255))
BEGIN
    UPDATE lab_bifurcation_details b SET b.bifurcation_master_id = bifurcation_master_id,
        b.lab_division_id = lab_division_id, b.subject_id = subject_id, b.teacher_id = teacher_id,
        b.description = description
    WHERE b.bifurcation_details_id = bifurcation_details_id;
END //

CREATE PROCEDURE lab_bifurcation_details_Delete(IN bifurcation_details_id VARCHAR(50))
BEGIN
    DELETE b FROM lab_bifurcation_details b WHERE b.bifurcation_details_id = bifurcation_details_id;
END //

CREATE PROCEDURE lab_bifurcation_details_DeleteByMasterID(IN bifurcation_master_id VARCHAR(50))
BEGIN
    DELETE b FROM lab_bifurcation_details b WHERE b.bifurcation_master_id = bifurcation_master_id;
END //

CREATE PROCEDURE lab_bifurcation_details_View(IN bifurcation_details_id VARCHAR(50))
BEGIN
    SELECT b.bifurcation_details_id AS `Bifurcation Details Id`, b.bifurcation_master_id AS `Bifurcation Master Id`,
        b.lab_division_id AS `Lab Division Id`, b.subject_id AS `Subject Id`, b.teacher_id AS `Teacher Id`,
        b.description AS `Description`
    FROM lab_bifurcation_details b WHERE b.bifurcation_details_id = bifurcation_details_id;
END //

CREATE PROCEDURE ViewAllLabBifurcationDetailsByMasterId(IN bifurcation_master_id VARCHAR(50))
BEGIN
    SELECT b.bifurcation_details_id AS `Bifurcation Details Id`, b.bifurcation_master_id AS `Bifurcation Master Id`,
        b.lab_division_id AS `Lab Division Id`, b.subject_id AS `Subject Id`, b.teacher_id AS `Teacher Id`,
        b.description AS `Description`
    FROM lab_bifurcation_details b WHERE b.bifurcation_master_id = bifurcation_master_id
    ORDER BY CAST(b.bifurcation_details_id AS UNSIGNED);
END //

CREATE PROCEDURE lab_bifurcation_details_ViewAll()
BEGIN
    SELECT b.bifurcation_details_id AS `Bifurcation Details Id`, b.bifurcation_master_id AS `Bifurcation Master Id`,
        b.lab_division_id AS `Lab Division Id`, b.subject_id AS `Subject Id`, b.teacher_id AS `Teacher Id`,
        b.description AS `Description`
    FROM lab_bifurcation_details b ORDER BY CAST(b.bifurcation_details_id AS UNSIGNED);
END //

CREATE PROCEDURE lab_bifurcation_details_MaxBifurcationDetailsId()
BEGIN
    SELECT COALESCE(MAX(CAST(b.bifurcation_details_id AS UNSIGNED)), 0) + 1 FROM lab_bifurcation_details b;
END //

CREATE PROCEDURE allotment_ViewByLabbifurcationDetailsID(IN bifurcation_details_id VARCHAR(50))
BEGIN
    SELECT a.allotment_id AS `Allotment ID`, a.division_id AS `Division ID`, a.subject_id AS `Subject ID`,
        a.combined_details_id AS `Combined Details ID`, a.bifurcation_details_id AS `Bifurcation Details ID`,
        a.teacher_id AS `Teacher ID`, a.lab_division_id AS `Lab Division ID`, a.charge AS `Class Charge`,
        a.no_of_periods AS `No of Periods`, a.remaining_periods AS `Period Remaining`,
        a.continous_periods AS `Continuous Periods`, a.description AS `Description`
    FROM allotment a WHERE a.bifurcation_details_id = bifurcation_details_id;
END //

CREATE PROCEDURE allotment_DeleteByBifurcationDetailsId(IN bifurcation_details_id VARCHAR(50))
BEGIN
    DELETE a FROM allotment a WHERE a.bifurcation_details_id = bifurcation_details_id;
END //

DELIMITER ;

DELIMITER //

-- allotments by teacher
CREATE PROCEDURE allotment_ViewByTeacherId(IN teacher_id VARCHAR(50))
BEGIN
    SELECT a.allotment_id AS `Allotment ID`, a.division_id AS `Division ID`, a.subject_id AS `Subject ID`,
        a.combined_details_id AS `Combined Details ID`, a.bifurcation_details_id AS `Bifurcation Details ID`,
        a.teacher_id AS `Teacher ID`, a.lab_division_id AS `Lab Division ID`, a.charge AS `Class Charge`,
        a.no_of_periods AS `No of Periods`, a.remaining_periods AS `Period Remaining`,
        a.continous_periods AS `Continuous Periods`, a.description AS `Description`,
        b.bifurcation_master_id AS `Bifurcation Master ID`
    FROM allotment a LEFT JOIN lab_bifurcation_details b ON b.bifurcation_details_id = a.bifurcation_details_id
    WHERE a.teacher_id = teacher_id ORDER BY CAST(a.allotment_id AS UNSIGNED);
END //

CREATE PROCEDURE allotment_DeleteByTeacherIdWithOutCBIandLAB(IN teacher_id VARCHAR(50))
BEGIN
    DELETE a FROM allotment a WHERE a.teacher_id = teacher_id
        AND COALESCE(a.combined_details_id, '') = '' AND COALESCE(a.bifurcation_details_id, '') = '';
END //

-- The class a teacher has the charge of.
CREATE PROCEDURE allotment_ChargeBasedOnTeacherID(IN teacher_id VARCHAR(50))
BEGIN
    SELECT a.division_id FROM allotment a WHERE a.teacher_id = teacher_id AND a.charge LIMIT 1;
END //

-- Frees a teacher's slots but those of combined entries and lab bifurcations.
CREATE PROCEDURE timetable_RemoveByTeacherID(IN teacher_id VARCHAR(50))
BEGIN
    UPDATE timetable t SET t.allotment_id = '', t.subject_id = '', t.division_id = '', t.lab_division_id = '',
        t.`lock` = FALSE
    WHERE t.teacher_id = teacher_id AND COALESCE(t.combined_master_id, '') = ''
        AND COALESCE(t.bifurcation_master_id, '') = '';
END //

DELIMITER ;

DELIMITER //

CREATE PROCEDURE user_privilege_Add(IN privilege_id VARCHAR(50), IN username VARCHAR(50), IN form_name VARCHAR(255),
    IN tab_name VARCHAR(255))
BEGIN
    INSERT INTO user_privilege (privilege_id, username, form_name, tab_name)
    VALUES (privilege_id, username, form_name, tab_name);
END //

CREATE PROCEDURE user_privilege_DeleteByTabName(IN tab_name VARCHAR(255), IN username VARCHAR(50))
BEGIN
    DELETE p FROM user_privilege p WHERE p.tab_name = tab_name AND p.username = username;
END //

CREATE PROCEDURE user_privilege_ViewAllByTabName(IN tab_name VARCHAR(255), IN username VARCHAR(50))
BEGIN
    SELECT p.privilege_id AS `Privilege ID`, p.username AS `User Name`, p.form_name AS `Form Name`,
        p.tab_name AS `Tab Name`
    FROM user_privilege p WHERE p.tab_name = tab_name AND p.username = username
    ORDER BY CAST(p.privilege_id AS UNSIGNED);
END //

CREATE PROCEDURE user_privilege_MaxPrivilegeID()
BEGIN
    SELECT COALESCE(MAX(CAST(p.privilege_id AS UNSIGNED)), 0) + 1 FROM user_privilege p;
END //

CREATE PROCEDURE default_privilege_settings_Add(IN default_privilege_id VARCHAR(50), IN form_name VARCHAR(255),
    IN tab_name VARCHAR(255))
BEGIN
    INSERT INTO default_privilege_settings (default_privilege_id, form_name, tab_name)
    VALUES (default_privilege_id, form_name, tab_name);
END //

CREATE PROCEDURE default_privilege_settings_DeleteByTabName(IN tab_name VARCHAR(255))
BEGIN
    DELETE p FROM default_privilege_settings p WHERE p.tab_name = tab_name;
END //

CREATE PROCEDURE default_privilege_settings_ViewAllByTabName(IN tab_name VARCHAR(255))
BEGIN
    SELECT p.default_privilege_id AS `Default Privilege ID`, p.form_name AS `Form Name`, p.tab_name AS `Tab Name`
    FROM default_privilege_settings p WHERE p.tab_name = tab_name ORDER BY CAST(p.default_privilege_id AS UNSIGNED);
END //

CREATE PROCEDURE default_privilege_settings_MaxDefaultPrivilegeID()
BEGIN
    SELECT COALESCE(MAX(CAST(p.default_privilege_id AS UNSIGNED)), 0) + 1 FROM default_privilege_settings p;
END //

DELIMITER ;

-- Generation. The timetable holds a slot for each period of each day of a teacher's week
-- (teacher, day, period); a slot is free while its allotment_id is empty and it is not blocked.
-- A class has a period where a slot names its division. A combined period puts one slot row per
-- class at the same teacher, day and period; a lab bifurcation puts one per lab group.

DELIMITER //

-- The periods a class's room has on a day, 0 when it has none.
CREATE FUNCTION tt_class_day_periods(p_division VARCHAR(50), p_day VARCHAR(50)) RETURNS INT
    READS SQL DATA
    RETURN COALESCE((SELECT s.no_of_periods FROM room_day_settings s JOIN division d ON d.room_id = s.room_id
        WHERE d.division_id = p_division AND s.day_id = p_day LIMIT 1), 0) //

-- The teacher's slots of periods p_start to p_start + p_count - 1 of the day all exist and are free.
CREATE FUNCTION tt_teacher_free(p_teacher VARCHAR(50), p_day VARCHAR(50), p_start INT, p_count INT) RETURNS BOOLEAN
    READS SQL DATA
    RETURN p_count > 0
        AND (SELECT COUNT(DISTINCT t.period_no) FROM timetable t WHERE t.teacher_id = p_teacher AND t.day_id = p_day
            AND t.period_no BETWEEN p_start AND p_start + p_count - 1 AND COALESCE(t.allotment_id, '') = ''
            AND NOT COALESCE(t.block, FALSE)) = p_count
        AND NOT EXISTS (SELECT 1 FROM timetable t WHERE t.teacher_id = p_teacher AND t.day_id = p_day
            AND t.period_no BETWEEN p_start AND p_start + p_count - 1 AND COALESCE(t.allotment_id, '') <> '') //

-- The class has those periods on the day and none of them taken.
CREATE FUNCTION tt_class_free(p_division VARCHAR(50), p_day VARCHAR(50), p_start INT, p_count INT) RETURNS BOOLEAN
    READS SQL DATA
    RETURN p_start >= 1 AND p_start + p_count - 1 <= tt_class_day_periods(p_division, p_day)
        AND NOT EXISTS (SELECT 1 FROM timetable t WHERE t.division_id = p_division AND t.day_id = p_day
            AND t.period_no BETWEEN p_start AND p_start + p_count - 1) //

CREATE FUNCTION tt_lab_free(p_lab VARCHAR(50), p_day VARCHAR(50), p_start INT, p_count INT) RETURNS BOOLEAN
    READS SQL DATA
    RETURN COALESCE(p_lab, '') = '' OR NOT EXISTS (SELECT 1 FROM timetable t WHERE t.lab_division_id = p_lab
        AND t.day_id = p_day AND t.period_no BETWEEN p_start AND p_start + p_count - 1) //

-- A period of the teacher is placed at that day and period.
CREATE FUNCTION tt_teacher_busy(p_teacher VARCHAR(50), p_day VARCHAR(50), p_period INT) RETURNS BOOLEAN
    READS SQL DATA
    RETURN EXISTS (SELECT 1 FROM timetable t WHERE t.teacher_id = p_teacher AND t.day_id = p_day
        AND t.period_no = p_period AND COALESCE(t.allotment_id, '') <> '') //

-- Fills the teacher's slot at the day and period.
CREATE PROCEDURE timetable_Edit(IN allotment_id VARCHAR(50), IN teacher_id VARCHAR(50), IN subject_id VARCHAR(50),
    IN division_id VARCHAR(50), IN lab_division_id VARCHAR(50), IN day_id VARCHAR(50), IN combined_master_id VARCHAR(50),
    IN bifurcation_master_id VARCHAR(50), IN period_no INT, IN `lock` BOOLEAN)
BEGIN
    UPDATE timetable t SET t.allotment_id = allotment_id, t.subject_id = subject_id, t.division_id = division_id,
        t.lab_division_id = lab_division_id, t.combined_master_id = combined_master_id,
        t.bifurcation_master_id = bifurcation_master_id, t.`lock` = `lock`
    WHERE t.teacher_id = teacher_id AND t.day_id = day_id AND t.period_no = period_no;
END //

-- Empties what generation filled: the extra rows of combined and lab periods go, every slot is
-- freed, and each allotment has all its periods to place again.
CREATE PROCEDURE clearAll()
BEGIN
    DELETE t FROM timetable t JOIN timetable o ON o.teacher_id = t.teacher_id AND o.day_id = t.day_id
        AND o.period_no = t.period_no AND CAST(o.timetable_id AS UNSIGNED) < CAST(t.timetable_id AS UNSIGNED);
    UPDATE timetable t SET t.allotment_id = '', t.subject_id = '', t.division_id = '', t.lab_division_id = '',
        t.combined_master_id = '', t.bifurcation_master_id = '', t.`lock` = FALSE, t.block = FALSE;
    UPDATE allotment a SET a.remaining_periods = a.no_of_periods;
    UPDATE timetable_step s SET s.step = 1;
END //

CREATE PROCEDURE timetable_EmptyfieldCheck(IN teacher_id VARCHAR(50), IN division_id VARCHAR(50), IN day_id VARCHAR(50),
    IN period_no_start INT, IN continous_period INT)
BEGIN
    SELECT IF(tt_teacher_free(teacher_id, day_id, period_no_start, continous_period)
        AND tt_class_free(division_id, day_id, period_no_start, continous_period), 'True', 'False');
END //

CREATE PROCEDURE timetable_EmptyLabCheck(IN lab_division_id VARCHAR(50), IN day_id VARCHAR(50), IN period_no INT,
    IN continous_period INT)
BEGIN
    SELECT IF(tt_lab_free(lab_division_id, day_id, period_no, continous_period), 'True', 'False');
END //

-- True while the class has no lab period on the day.
CREATE PROCEDURE timetable_LabInDayCheck(IN division_id VARCHAR(50), IN day_id VARCHAR(50))
BEGIN
    SELECT IF(EXISTS (SELECT 1 FROM timetable t WHERE t.division_id = division_id AND t.day_id = day_id
        AND COALESCE(t.lab_division_id, '') <> ''), 'False', 'True');
END //

-- True when the teacher's slot is taken already, so another class of a combined period needs a row.
CREATE PROCEDURE timetable_CheckCombinedAddRow(IN teacher_id VARCHAR(50), IN day_id VARCHAR(50), IN period_no INT)
BEGIN
    SELECT IF(tt_teacher_busy(teacher_id, day_id, period_no), 'True', 'False');
END //

-- Every lab group of the bifurcation: its teacher and lab free, and the class free.
CREATE PROCEDURE timetable_EmptyBifurcationPeriodCheck(IN bifurcation_details_id VARCHAR(50), IN day_id VARCHAR(50),
    IN period_no_start INT, IN continuous_period INT)
BEGIN
    SELECT IF(tt_class_free(m.division_id, day_id, period_no_start, continuous_period)
        AND NOT EXISTS (SELECT 1 FROM lab_bifurcation_details g WHERE g.bifurcation_master_id = m.bifurcation_master_id
            AND NOT (tt_teacher_free(g.teacher_id, day_id, period_no_start, continuous_period)
                AND tt_lab_free(g.lab_division_id, day_id, period_no_start, continuous_period))), 'True', 'False')
    FROM lab_bifurcation_details b JOIN lab_bifurcation_master m ON m.bifurcation_master_id = b.bifurcation_master_id
    WHERE b.bifurcation_details_id = bifurcation_details_id;
END //

-- The teacher of a combined entry free, and every class of the entry free.
CREATE PROCEDURE timetable_EmptyCombinedPeriodCheck(IN combined_details_id VARCHAR(50), IN day_id VARCHAR(50),
    IN period_no INT)
BEGIN
    SELECT IF(tt_teacher_free(a.teacher_id, day_id, period_no, 1)
        AND NOT EXISTS (SELECT 1 FROM combined_teacher_class_details o WHERE o.combined_master_id = c.combined_master_id
            AND NOT tt_class_free(o.division_id, day_id, period_no, 1)), 'True', 'False')
    FROM combined_teacher_class_details c JOIN allotment a ON a.combined_details_id = c.combined_details_id
    WHERE c.combined_details_id = combined_details_id LIMIT 1;
END //

-- True when the teacher is free in the periods and they would not join the teacher's periods
-- just before or after them.
CREATE PROCEDURE ContinuousPeriodCheck(IN teacher_id VARCHAR(50), IN day_id VARCHAR(50), IN period_no_start INT,
    IN continuous_periods INT)
BEGIN
    SELECT IF(NOT tt_teacher_free(teacher_id, day_id, period_no_start, continuous_periods)
        OR tt_teacher_busy(teacher_id, day_id, period_no_start - 1)
        OR tt_teacher_busy(teacher_id, day_id, period_no_start + continuous_periods), 'False', 'True');
END //

-- The same, with the period the teacher gives up counted as free.
CREATE PROCEDURE ContinuousPeriodCheckForInterChange(IN teacher_id VARCHAR(50), IN day_id VARCHAR(50),
    IN period_no_start INT, IN continuous_periods INT, IN period_occupied INT)
BEGIN
    SELECT IF(EXISTS (SELECT 1 FROM seq_1_to_50 q WHERE q.seq BETWEEN period_no_start
            AND period_no_start + continuous_periods - 1 AND q.seq <> period_occupied
            AND NOT tt_teacher_free(teacher_id, day_id, q.seq, 1))
        OR (period_no_start - 1 <> period_occupied AND tt_teacher_busy(teacher_id, day_id, period_no_start - 1))
        OR (period_no_start + continuous_periods <> period_occupied
            AND tt_teacher_busy(teacher_id, day_id, period_no_start + continuous_periods)), 'False', 'True');
END //

CREATE PROCEDURE timetable_TeacherEmptyCheck(IN teacher_id VARCHAR(50), IN day_id VARCHAR(50), IN period_no_start INT,
    IN continuous_periods INT)
BEGIN
    SELECT IF(tt_teacher_free(teacher_id, day_id, period_no_start, continuous_periods), 'True', 'False');
END //

CREATE PROCEDURE timetable_SubjectInDayCheck(IN division_id VARCHAR(50), IN day_id VARCHAR(50), IN subject_id VARCHAR(50))
BEGIN
    SELECT IF(EXISTS (SELECT 1 FROM timetable t WHERE t.division_id = division_id AND t.day_id = day_id
        AND t.subject_id = subject_id), 'True', 'False');
END //

-- True when the teacher's allotted periods fill all the teacher's slots.
CREATE PROCEDURE AllotmentTimetableCountCheck(IN teacher_id VARCHAR(50))
BEGIN
    SELECT IF((SELECT COALESCE(SUM(a.no_of_periods), 0) FROM allotment a WHERE a.teacher_id = teacher_id)
        >= (SELECT COUNT(*) FROM timetable t WHERE t.teacher_id = teacher_id), 'True', 'False');
END //

-- The free periods of a class: day, period.
CREATE PROCEDURE FreePeriodsGetByDivisionId(IN division_id VARCHAR(50))
BEGIN
    SELECT s.day_id AS `Day ID`, q.seq AS `Period No`
    FROM division d JOIN room_day_settings s ON s.room_id = d.room_id JOIN seq_1_to_50 q ON q.seq <= s.no_of_periods
    WHERE d.division_id = division_id AND tt_class_free(d.division_id, s.day_id, q.seq, 1)
    ORDER BY CAST(s.day_id AS UNSIGNED), q.seq;
END //

-- The classes whose first period is free: class, day.
CREATE PROCEDURE FreeFirstPeriodInDivisions()
BEGIN
    SELECT d.division_id AS `Division ID`, s.day_id AS `Day ID`
    FROM division d JOIN room_day_settings s ON s.room_id = d.room_id
    WHERE s.no_of_periods > 0 AND tt_class_free(d.division_id, s.day_id, 1, 1)
    ORDER BY d.order_no, CAST(s.day_id AS UNSIGNED);
END //

-- A teacher's free periods on a day: period, day.
CREATE PROCEDURE PeriodsReadyToFillForATeacher(IN day_id VARCHAR(50), IN teacher_id VARCHAR(50))
BEGIN
    SELECT DISTINCT t.period_no AS `Period No`, t.day_id AS `Day ID` FROM timetable t
    WHERE t.teacher_id = teacher_id AND t.day_id = day_id AND tt_teacher_free(t.teacher_id, t.day_id, t.period_no, 1)
    ORDER BY t.period_no;
END //

-- A teacher's free periods on the days and within the periods of a class: day, period.
CREATE PROCEDURE FreePeriodsOfATeacherInaDivision(IN division_id VARCHAR(50), IN teacher_id VARCHAR(50))
BEGIN
    SELECT DISTINCT t.day_id AS `Day ID`, t.period_no AS `Period No` FROM timetable t
    WHERE t.teacher_id = teacher_id AND t.period_no <= tt_class_day_periods(division_id, t.day_id)
        AND tt_teacher_free(t.teacher_id, t.day_id, t.period_no, 1)
    ORDER BY CAST(t.day_id AS UNSIGNED), t.period_no;
END //

-- A teacher's periods in a class that generation may move (not locked), as timetable_View gives a slot.
CREATE PROCEDURE PeriodsOfTeacherInDivisionViewAll(IN division_id VARCHAR(50), IN teacher_id VARCHAR(50))
BEGIN
    SELECT t.timetable_id AS `Timetable ID`, t.allotment_id AS `Allotment ID`, t.teacher_id AS `Teacher ID`,
        t.subject_id AS `Subject ID`, t.division_id AS `Division ID`, t.lab_division_id AS `Lab Division ID`,
        t.day_id AS `Day ID`, t.combined_master_id AS `Combined Master ID`,
        t.bifurcation_master_id AS `Bifurcation Master ID`, t.period_no AS `Period No`, t.block AS `Block`,
        t.`lock` AS `Lock`, t.description AS `Description`
    FROM timetable t WHERE t.division_id = division_id AND t.teacher_id = teacher_id AND NOT COALESCE(t.`lock`, FALSE)
    ORDER BY CAST(t.day_id AS UNSIGNED), t.period_no;
END //

-- A teacher's placed periods: day, class, period.
CREATE PROCEDURE ViewAllDaysBasedOnTeacherID(IN teacher_id VARCHAR(50))
BEGIN
    SELECT t.day_id AS `Day ID`, t.division_id AS `Division ID`, t.period_no AS `Period No` FROM timetable t
    WHERE t.teacher_id = teacher_id AND COALESCE(t.allotment_id, '') <> ''
    ORDER BY CAST(t.day_id AS UNSIGNED), t.period_no;
END //

-- What a class has in one period: one row per slot, with the names to show, whether it is a
-- combined or lab bifurcation period or a locked one (which generation does not move), and the
-- slot's fields.
CREATE PROCEDURE ViewClassTimetableofSinglePeriod(IN division_id VARCHAR(50), IN day_id VARCHAR(50), IN period_no INT)
BEGIN
    SELECT t.timetable_id AS `Timetable ID`, s.subject_name AS `Subject`, e.teacher_name AS `Teacher`,
        IF(COALESCE(t.combined_master_id, '') <> '' OR COALESCE(t.bifurcation_master_id, '') <> ''
            OR COALESCE(t.`lock`, FALSE), 'True', 'False') AS `Multiple Class`,
        t.teacher_id AS `Teacher ID`, t.subject_id AS `Subject ID`, t.allotment_id AS `Allotment ID`,
        t.division_id AS `Division ID`, t.lab_division_id AS `Lab Division ID`, t.day_id AS `Day ID`,
        t.combined_master_id AS `Combined Master ID`, t.bifurcation_master_id AS `Bifurcation Master ID`,
        t.period_no AS `Period No`, t.`lock` AS `Lock`, t.description AS `Description`
    FROM timetable t LEFT JOIN subject s ON s.subject_id = t.subject_id LEFT JOIN teacher e ON e.teacher_id = t.teacher_id
    WHERE t.division_id = division_id AND t.day_id = day_id AND t.period_no = period_no
    ORDER BY CAST(t.timetable_id AS UNSIGNED);
END //

-- What a teacher has in one period, free slots included: the names to show, whether it is
-- locked, whether it is a combined, lab bifurcation or locked period (which generation does not
-- move), and the slot's fields in the order of ViewClassTimetableofSinglePeriod.
CREATE PROCEDURE ViewTeacherTimetableofSinglePeriod(IN teacher_id VARCHAR(50), IN day_id VARCHAR(50), IN period_no INT)
BEGIN
    SELECT t.timetable_id AS `Timetable ID`, d.division_name AS `Class`,
        IF(COALESCE(t.`lock`, FALSE), 'True', 'False') AS `Lock`, s.subject_name AS `Subject`,
        IF(COALESCE(t.combined_master_id, '') <> '' OR COALESCE(t.bifurcation_master_id, '') <> ''
            OR COALESCE(t.`lock`, FALSE), 'True', 'False') AS `Multiple Class`,
        t.division_id AS `Division ID`, t.teacher_id AS `Teacher ID`, t.subject_id AS `Subject ID`,
        t.allotment_id AS `Allotment ID`, t.lab_division_id AS `Lab Division ID`, t.day_id AS `Day ID`,
        t.combined_master_id AS `Combined Master ID`, t.bifurcation_master_id AS `Bifurcation Master ID`,
        t.period_no AS `Period No`, t.description AS `Description`
    FROM timetable t LEFT JOIN division d ON d.division_id = t.division_id LEFT JOIN subject s ON s.subject_id = t.subject_id
    WHERE t.teacher_id = teacher_id AND t.day_id = day_id AND t.period_no = period_no
    ORDER BY CAST(t.timetable_id AS UNSIGNED);
END //

-- Allotments with periods left to place. The plain ones hold a subject and no lab, combined
-- entry or lab bifurcation; the others are placed by their own fills.
CREATE PROCEDURE allotment_RemainingViewAll()
BEGIN
    SELECT a.allotment_id, a.division_id, a.subject_id, a.combined_details_id, a.bifurcation_details_id, a.teacher_id,
        a.lab_division_id, a.charge, a.no_of_periods, a.remaining_periods, a.continous_periods, a.description
    FROM allotment a JOIN division d ON d.division_id = a.division_id
    WHERE a.remaining_periods > 0 AND COALESCE(a.subject_id, '') <> '' AND COALESCE(a.lab_division_id, '') = ''
        AND COALESCE(a.combined_details_id, '') = '' AND COALESCE(a.bifurcation_details_id, '') = ''
    ORDER BY d.order_no, CAST(a.allotment_id AS UNSIGNED);
END //

CREATE PROCEDURE allotment_RemainingWithPriorityViewAll(IN priority INT)
BEGIN
    SELECT a.allotment_id, a.division_id, a.subject_id, a.combined_details_id, a.bifurcation_details_id, a.teacher_id,
        a.lab_division_id, a.charge, a.no_of_periods, a.remaining_periods, a.continous_periods, a.description
    FROM allotment a JOIN subject s ON s.subject_id = a.subject_id JOIN division d ON d.division_id = a.division_id
    WHERE a.remaining_periods > 0 AND s.priority = priority AND COALESCE(a.lab_division_id, '') = ''
        AND COALESCE(a.combined_details_id, '') = '' AND COALESCE(a.bifurcation_details_id, '') = ''
    ORDER BY a.continous_periods DESC, a.no_of_periods DESC, d.order_no, CAST(a.allotment_id AS UNSIGNED);
END //

CREATE PROCEDURE ViewRemainingAllotmentForDivision(IN division_id VARCHAR(50))
BEGIN
    SELECT a.allotment_id, a.division_id, a.subject_id, a.combined_details_id, a.bifurcation_details_id, a.teacher_id,
        a.lab_division_id, a.charge, a.no_of_periods, a.remaining_periods, a.continous_periods, a.description
    FROM allotment a
    WHERE a.division_id = division_id AND a.remaining_periods > 0 AND COALESCE(a.subject_id, '') <> ''
        AND COALESCE(a.lab_division_id, '') = '' AND COALESCE(a.combined_details_id, '') = ''
        AND COALESCE(a.bifurcation_details_id, '') = ''
    ORDER BY a.remaining_periods DESC, CAST(a.allotment_id AS UNSIGNED);
END //

-- Allotments left to place of the teachers who have a blocked slot, all kinds.
CREATE PROCEDURE BlokedTeachersRemainingAllotmentViewAll()
BEGIN
    SELECT a.allotment_id, a.division_id, a.subject_id, a.combined_details_id, a.bifurcation_details_id, a.teacher_id,
        a.lab_division_id, a.charge, a.no_of_periods, a.remaining_periods, a.continous_periods, a.description
    FROM allotment a
    WHERE a.remaining_periods > 0 AND COALESCE(a.subject_id, '') <> ''
        AND EXISTS (SELECT 1 FROM timetable t WHERE t.teacher_id = a.teacher_id AND t.block)
    ORDER BY CAST(a.allotment_id AS UNSIGNED);
END //

-- Class charge allotments left to place, which take the first periods.
CREATE PROCEDURE allotment_ChargeViewAll()
BEGIN
    SELECT a.allotment_id, a.division_id, a.subject_id, a.combined_details_id, a.bifurcation_details_id, a.teacher_id,
        a.lab_division_id, a.charge, a.no_of_periods, a.remaining_periods, a.continous_periods, a.description
    FROM allotment a
    WHERE a.charge AND a.remaining_periods > 0 AND COALESCE(a.subject_id, '') <> ''
        AND COALESCE(a.lab_division_id, '') = '' AND COALESCE(a.combined_details_id, '') = ''
        AND COALESCE(a.bifurcation_details_id, '') = ''
    ORDER BY CAST(a.allotment_id AS UNSIGNED);
END //

-- Lab allotments left to place but those of lab bifurcations.
CREATE PROCEDURE allotment_NotBifurcationViewAll()
BEGIN
    SELECT a.allotment_id, a.division_id, a.subject_id, a.combined_details_id, a.bifurcation_details_id, a.teacher_id,
        a.lab_division_id, a.charge, a.no_of_periods, a.remaining_periods, a.continous_periods, a.description
    FROM allotment a
    WHERE a.remaining_periods > 0 AND COALESCE(a.lab_division_id, '') <> ''
        AND COALESCE(a.bifurcation_details_id, '') = '' AND COALESCE(a.combined_details_id, '') = ''
    ORDER BY a.continous_periods DESC, CAST(a.allotment_id AS UNSIGNED);
END //

-- Lab bifurcation allotments left to place, then their bifurcation master id, by master.
CREATE PROCEDURE allotment_BifurcationViewAll()
BEGIN
    SELECT a.allotment_id, a.division_id, a.subject_id, a.combined_details_id, a.bifurcation_details_id, a.teacher_id,
        a.lab_division_id, a.charge, a.no_of_periods, a.remaining_periods, a.continous_periods,
        b.bifurcation_master_id
    FROM allotment a JOIN lab_bifurcation_details b ON b.bifurcation_details_id = a.bifurcation_details_id
    WHERE a.remaining_periods > 0
    ORDER BY CAST(b.bifurcation_master_id AS UNSIGNED), CAST(a.allotment_id AS UNSIGNED);
END //

CREATE PROCEDURE TotalAndRemainingPeriodView()
BEGIN
    SELECT SUM(a.no_of_periods), SUM(a.remaining_periods) FROM allotment a;
END //

CREATE PROCEDURE allotment_EditRemainPeriods(IN allotment_id VARCHAR(50))
BEGIN
    UPDATE allotment a SET a.remaining_periods = GREATEST(a.remaining_periods - 1, 0) WHERE a.allotment_id = allotment_id;
END //

-- The days of a class's room: room day id, periods, room, day.
CREATE PROCEDURE ViewAllDaysBasedOnDivisionID(IN division_id VARCHAR(50))
BEGIN
    SELECT s.room_day_id AS `Room Day Id`, s.no_of_periods AS `No Of Periods`, s.room_id AS `Room Id`, s.day_id AS `Day Id`
    FROM division d JOIN room_day_settings s ON s.room_id = d.room_id
    WHERE d.division_id = division_id AND s.no_of_periods > 0 ORDER BY CAST(s.day_id AS UNSIGNED);
END //

-- The same, the days with the most free periods of the class first.
CREATE PROCEDURE ViewAllDaysByDivisionIDOrderByEmptyField(IN division_id VARCHAR(50), IN teacher_id VARCHAR(50))
BEGIN
    SELECT s.room_day_id AS `Room Day Id`, s.no_of_periods AS `No Of Periods`, s.room_id AS `Room Id`, s.day_id AS `Day Id`
    FROM division d JOIN room_day_settings s ON s.room_id = d.room_id
    WHERE d.division_id = division_id AND s.no_of_periods > 0
    ORDER BY s.no_of_periods - (SELECT COUNT(DISTINCT t.period_no) FROM timetable t WHERE t.division_id = d.division_id
        AND t.day_id = s.day_id) DESC, CAST(s.day_id AS UNSIGNED);
END //

-- The periods where both the class and the teacher are free: period, day; the emptiest days of
-- the class first.
CREATE PROCEDURE ViewAllDaysByDivisionIDOrderByEmptyFieldNew(IN division_id VARCHAR(50), IN teacher_id VARCHAR(50))
BEGIN
    SELECT q.seq AS `Period No`, s.day_id AS `Day Id`
    FROM division d JOIN room_day_settings s ON s.room_id = d.room_id JOIN seq_1_to_50 q ON q.seq <= s.no_of_periods
    WHERE d.division_id = division_id AND tt_class_free(d.division_id, s.day_id, q.seq, 1)
        AND tt_teacher_free(teacher_id, s.day_id, q.seq, 1)
    ORDER BY s.no_of_periods - (SELECT COUNT(DISTINCT t.period_no) FROM timetable t WHERE t.division_id = d.division_id
        AND t.day_id = s.day_id) DESC, CAST(s.day_id AS UNSIGNED), q.seq;
END //

-- The days all classes of a combined entry have: day name, the fewest periods among them, day.
CREATE PROCEDURE ViewAllDaysByCombinedMasterId(IN combined_master_id VARCHAR(50))
BEGIN
    SELECT MAX(y.day_name) AS `Day Name`, MIN(s.no_of_periods) AS `No Of Periods`, s.day_id AS `Day Id`
    FROM combined_teacher_class_details c JOIN division d ON d.division_id = c.division_id
    JOIN room_day_settings s ON s.room_id = d.room_id JOIN days y ON y.day_id = s.day_id
    WHERE c.combined_master_id = combined_master_id AND s.no_of_periods > 0
    GROUP BY s.day_id
    HAVING COUNT(*) = (SELECT COUNT(*) FROM combined_teacher_class_details o WHERE o.combined_master_id = combined_master_id)
    ORDER BY CAST(s.day_id AS UNSIGNED);
END //

DELIMITER ;

DELIMITER //

-- Every slot, as timetable_View gives one.
CREATE PROCEDURE timetable_ViewAll()
BEGIN
    SELECT t.timetable_id AS `Timetable ID`, t.allotment_id AS `Allotment ID`, t.teacher_id AS `Teacher ID`,
        t.subject_id AS `Subject ID`, t.division_id AS `Division ID`, t.lab_division_id AS `Lab Division ID`,
        t.day_id AS `Day ID`, t.combined_master_id AS `Combined Master ID`,
        t.bifurcation_master_id AS `Bifurcation Master ID`, t.period_no AS `Period No`, t.block AS `Block`,
        t.`lock` AS `Lock`, t.description AS `Description`
    FROM timetable t ORDER BY CAST(t.teacher_id AS UNSIGNED), CAST(t.day_id AS UNSIGNED), t.period_no;
END //

DELIMITER ;

DELIMITER //

-- reports
CREATE PROCEDURE allotment_RptViewByDivisionId(IN division_id VARCHAR(50))
BEGIN
    SELECT s.subject_name AS `Subject`, t.teacher_name AS `Teacher`, a.no_of_periods AS `Periods`,
        a.continous_periods AS `Continuous Periods`, l.division_name AS `Lab`, IF(a.charge, 'Yes', '') AS `Class Charge`
    FROM allotment a LEFT JOIN subject s ON s.subject_id = a.subject_id LEFT JOIN teacher t ON t.teacher_id = a.teacher_id
    LEFT JOIN division l ON l.division_id = a.lab_division_id
    WHERE a.division_id = division_id ORDER BY s.subject_name, t.teacher_name;
END //

CREATE PROCEDURE allotment_RptViewByTeacherId(IN teacher_id VARCHAR(50))
BEGIN
    SELECT d.division_name AS `Class`, s.subject_name AS `Subject`, a.no_of_periods AS `Periods`,
        a.continous_periods AS `Continuous Periods`, l.division_name AS `Lab`, IF(a.charge, 'Yes', '') AS `Class Charge`
    FROM allotment a JOIN division d ON d.division_id = a.division_id LEFT JOIN subject s ON s.subject_id = a.subject_id
    LEFT JOIN division l ON l.division_id = a.lab_division_id
    WHERE a.teacher_id = teacher_id ORDER BY d.order_no, s.subject_name;
END //

CREATE PROCEDURE allotment_ViewChargeClassAndTeacherBasedOnDivision(IN division_id VARCHAR(50))
BEGIN
    SELECT d.division_name AS `Class`, t.teacher_name AS `Class Teacher`
    FROM allotment a JOIN division d ON d.division_id = a.division_id JOIN teacher t ON t.teacher_id = a.teacher_id
    WHERE a.division_id = division_id AND a.charge LIMIT 1;
END //

-- The teacher who has the charge of a class.
CREATE PROCEDURE allotment_ChargeBasedOnDivision(IN division_id VARCHAR(50))
BEGIN
    SELECT t.teacher_name FROM allotment a JOIN teacher t ON t.teacher_id = a.teacher_id
    WHERE a.division_id = division_id AND a.charge LIMIT 1;
END //

CREATE PROCEDURE ViewReportSubjectWiseTeacher(IN room_id VARCHAR(50))
BEGIN
    SELECT s.subject_code AS `Subject Code`, s.subject_name AS `Subject`, d.division_name AS `Class`,
        t.teacher_name AS `Teacher`
    FROM allotment a JOIN division d ON d.division_id = a.division_id JOIN subject s ON s.subject_id = a.subject_id
    LEFT JOIN teacher t ON t.teacher_id = a.teacher_id
    WHERE d.room_id = room_id ORDER BY s.subject_name, d.order_no;
END //

CREATE PROCEDURE ViewReportTeacherBySubject(IN room_id VARCHAR(50), IN subject_code VARCHAR(50))
BEGIN
    SELECT s.subject_code AS `Subject Code`, s.subject_name AS `Subject`, d.division_name AS `Class`,
        t.teacher_name AS `Teacher`
    FROM allotment a JOIN division d ON d.division_id = a.division_id JOIN subject s ON s.subject_id = a.subject_id
    LEFT JOIN teacher t ON t.teacher_id = a.teacher_id
    WHERE d.room_id = room_id AND s.subject_code = subject_code ORDER BY d.order_no;
END //

CREATE PROCEDURE teacher_ViewAllByDifferntName()
BEGIN
    SELECT t.teacher_name AS `Teacher Name`, t.teacher_code AS `Code`, t.gender AS `Gender`, t.address AS `Address`,
        t.phoneno AS `Phone Number`, t.email_id AS `Email ID`
    FROM teacher t ORDER BY t.teacher_name;
END //

CREATE PROCEDURE ViewLabTimetableofSinglePeriod(IN lab_division_id VARCHAR(50), IN day_id VARCHAR(50), IN period_no INT)
BEGIN
    SELECT d.division_name AS `Class`, s.subject_name AS `Subject`, e.teacher_name AS `Teacher`
    FROM timetable t JOIN division d ON d.division_id = t.division_id LEFT JOIN subject s ON s.subject_id = t.subject_id
    LEFT JOIN teacher e ON e.teacher_id = t.teacher_id
    WHERE t.lab_division_id = lab_division_id AND t.day_id = day_id AND t.period_no = period_no;
END //

-- The teachers free in a period of a day; with a class given, those allotted to it.
CREATE PROCEDURE ViewFreeTeacherTimetableByPeriod(IN division_id VARCHAR(50), IN day_id VARCHAR(50), IN period_no INT)
BEGIN
    SELECT e.teacher_id AS `Teacher ID`, e.teacher_code AS `Teacher Code`, e.teacher_name AS `Teacher Name`
    FROM teacher e
    WHERE tt_teacher_free(e.teacher_id, day_id, period_no, 1)
        AND (division_id = '' OR EXISTS (SELECT 1 FROM allotment a WHERE a.teacher_id = e.teacher_id AND a.division_id = division_id))
    ORDER BY e.order_no, e.teacher_name;
END //

DELIMITER ;

-- A substitution: a period a teacher on leave has on a date and the teacher who takes it
-- (empty while nobody does). A teacher on leave with no period that day has one row of period 0.
CREATE TABLE substitution (
    substitution_id VARCHAR(50) PRIMARY KEY,
    substitution_date DATE,
    leave_teacher_id VARCHAR(50),
    day_id VARCHAR(50),
    period_no INT,
    division_id VARCHAR(50),
    subject_id VARCHAR(50),
    substitute_teacher_id VARCHAR(50)
);

DELIMITER //

CREATE PROCEDURE substitution_Add(IN substitution_id VARCHAR(50), IN substitution_date VARCHAR(50),
    IN leave_teacher_id VARCHAR(50), IN day_id VARCHAR(50), IN period_no INT, IN division_id VARCHAR(50),
    IN subject_id VARCHAR(50), IN substitute_teacher_id VARCHAR(50))
BEGIN
    INSERT INTO substitution (substitution_id, substitution_date, leave_teacher_id, day_id, period_no, division_id,
        subject_id, substitute_teacher_id)
    VALUES (substitution_id, substitution_date, leave_teacher_id, day_id, period_no, division_id, subject_id,
        substitute_teacher_id);
END //

CREATE PROCEDURE substitution_DeleteByDateAndTeacher(IN substitution_date VARCHAR(50), IN leave_teacher_id VARCHAR(50))
BEGIN
    DELETE s FROM substitution s WHERE s.substitution_date = substitution_date AND s.leave_teacher_id = leave_teacher_id;
END //

CREATE PROCEDURE substitution_MaxSubstitutionId()
BEGIN
    SELECT COALESCE(MAX(CAST(s.substitution_id AS UNSIGNED)), 0) + 1 FROM substitution s;
END //

CREATE PROCEDURE substitution_ViewByDate(IN substitution_date VARCHAR(50))
BEGIN
    SELECT s.period_no AS `Period`, d.division_name AS `Class`, j.subject_name AS `Subject`,
        l.teacher_name AS `Teacher on Leave`, t.teacher_name AS `Substitute`
    FROM substitution s JOIN teacher l ON l.teacher_id = s.leave_teacher_id
    LEFT JOIN division d ON d.division_id = s.division_id LEFT JOIN subject j ON j.subject_id = s.subject_id
    LEFT JOIN teacher t ON t.teacher_id = s.substitute_teacher_id
    WHERE s.substitution_date = substitution_date AND s.period_no > 0 ORDER BY s.period_no, d.order_no;
END //

-- The substitute saved for each period of a teacher on leave on a date
CREATE PROCEDURE substitution_ViewByDateAndTeacher(IN substitution_date VARCHAR(50), IN leave_teacher_id VARCHAR(50))
BEGIN
    SELECT s.period_no AS `Period No`, s.substitute_teacher_id AS `Substitute Teacher ID`
    FROM substitution s WHERE s.substitution_date = substitution_date AND s.leave_teacher_id = leave_teacher_id;
END //

CREATE PROCEDURE substitution_LeaveTeacherViewByDate(IN substitution_date VARCHAR(50))
BEGIN
    SELECT DISTINCT l.teacher_code AS `Teacher Code`, l.teacher_name AS `Teacher Name`
    FROM substitution s JOIN teacher l ON l.teacher_id = s.leave_teacher_id
    WHERE s.substitution_date = substitution_date ORDER BY l.teacher_name;
END //

CREATE PROCEDURE substitution_ExtraWorkViewByDate(IN substitution_date VARCHAR(50))
BEGIN
    SELECT t.teacher_code AS `Teacher Code`, t.teacher_name AS `Teacher Name`, COUNT(*) AS `Periods`
    FROM substitution s JOIN teacher t ON t.teacher_id = s.substitute_teacher_id
    WHERE s.substitution_date = substitution_date GROUP BY t.teacher_id, t.teacher_code, t.teacher_name
    ORDER BY t.teacher_name;
END //

-- A teacher's periods on a day: period, class, subject, class id, subject id.
CREATE PROCEDURE ViewTeacherTimetableofDay(IN teacher_id VARCHAR(50), IN day_id VARCHAR(50))
BEGIN
    SELECT t.period_no AS `Period No`, d.division_name AS `Class`, s.subject_name AS `Subject`,
        t.division_id AS `Division ID`, t.subject_id AS `Subject ID`
    FROM timetable t JOIN division d ON d.division_id = t.division_id LEFT JOIN subject s ON s.subject_id = t.subject_id
    WHERE t.teacher_id = teacher_id AND t.day_id = day_id AND COALESCE(t.allotment_id, '') <> ''
    ORDER BY t.period_no, d.order_no;
END //

-- The teachers free in a period of a day, whatever class.
CREATE PROCEDURE ViewFreeTeacherFromTimetableByPeriod(IN day_id VARCHAR(50), IN period_no INT)
BEGIN
    SELECT e.teacher_id AS `Teacher ID`, e.teacher_code AS `Teacher Code`, e.teacher_name AS `Teacher Name`
    FROM teacher e WHERE tt_teacher_free(e.teacher_id, day_id, period_no, 1) ORDER BY e.order_no, e.teacher_name;
END //

DELIMITER ;

DELIMITER //

-- manual editing
CREATE PROCEDURE timetable_View(IN timetable_id VARCHAR(50))
BEGIN
    SELECT t.timetable_id AS `Timetable ID`, t.allotment_id AS `Allotment ID`, t.teacher_id AS `Teacher ID`,
        t.subject_id AS `Subject ID`, t.division_id AS `Division ID`, t.lab_division_id AS `Lab Division ID`,
        t.day_id AS `Day ID`, t.combined_master_id AS `Combined Master ID`,
        t.bifurcation_master_id AS `Bifurcation Master ID`, t.period_no AS `Period No`, t.block AS `Block`,
        t.`lock` AS `Lock`, t.description AS `Description`
    FROM timetable t WHERE t.timetable_id = timetable_id;
END //

-- The allotments of a class with periods left to place: id, subject, teacher, periods left.
CREATE PROCEDURE ViewAllotmentForClassEdit(IN division_id VARCHAR(50))
BEGIN
    SELECT a.allotment_id AS `Allotment ID`, s.subject_name AS `Subject`, t.teacher_name AS `Teacher`,
        a.remaining_periods AS `Remaining`
    FROM allotment a LEFT JOIN subject s ON s.subject_id = a.subject_id LEFT JOIN teacher t ON t.teacher_id = a.teacher_id
    WHERE a.division_id = division_id AND a.remaining_periods > 0 ORDER BY s.subject_name;
END //

CREATE PROCEDURE ViewAllotmentForTeacherEdit(IN teacher_id VARCHAR(50))
BEGIN
    SELECT a.allotment_id AS `Allotment ID`, d.division_name AS `Class`, s.subject_name AS `Subject`,
        a.remaining_periods AS `Remaining`
    FROM allotment a JOIN division d ON d.division_id = a.division_id LEFT JOIN subject s ON s.subject_id = a.subject_id
    WHERE a.teacher_id = teacher_id AND a.remaining_periods > 0 ORDER BY d.order_no, s.subject_name;
END //

-- The allotments of the combined entry a details row belongs to, then the entry's master id.
CREATE PROCEDURE ViewCombainedDetailsForEditing(IN combined_details_id VARCHAR(50))
BEGIN
    SELECT a.allotment_id, a.division_id, a.subject_id, a.combined_details_id, a.bifurcation_details_id, a.teacher_id,
        a.lab_division_id, a.charge, a.no_of_periods, a.remaining_periods, a.continous_periods, o.combined_master_id
    FROM combined_teacher_class_details c JOIN combined_teacher_class_details o ON o.combined_master_id = c.combined_master_id
    JOIN allotment a ON a.combined_details_id = o.combined_details_id
    WHERE c.combined_details_id = combined_details_id ORDER BY CAST(a.allotment_id AS UNSIGNED);
END //

-- The allotments of the lab bifurcation a group belongs to, then the bifurcation's master id.
CREATE PROCEDURE ViewLabBifurcationDetailsForEditing(IN bifurcation_details_id VARCHAR(50))
BEGIN
    SELECT a.allotment_id, a.division_id, a.subject_id, a.combined_details_id, a.bifurcation_details_id, a.teacher_id,
        a.lab_division_id, a.charge, a.no_of_periods, a.remaining_periods, a.continous_periods, o.bifurcation_master_id
    FROM lab_bifurcation_details b JOIN lab_bifurcation_details o ON o.bifurcation_master_id = b.bifurcation_master_id
    JOIN allotment a ON a.bifurcation_details_id = o.bifurcation_details_id
    WHERE b.bifurcation_details_id = bifurcation_details_id ORDER BY CAST(a.allotment_id AS UNSIGNED);
END //

-- The teachers who have a timetable.
CREATE PROCEDURE ViewTeacherListForTeacherEdit()
BEGIN
    SELECT e.teacher_id AS `Teacher ID`, e.teacher_name AS `Teacher Name` FROM teacher e
    WHERE EXISTS (SELECT 1 FROM timetable t WHERE t.teacher_id = e.teacher_id) ORDER BY e.order_no, e.teacher_name;
END //

-- The slots a class has in a period.
CREATE PROCEDURE ViewTimetableIDForTeacherEdit(IN division_id VARCHAR(50), IN day_id VARCHAR(50), IN period_no INT)
BEGIN
    SELECT t.timetable_id AS `Timetable ID` FROM timetable t
    WHERE t.division_id = division_id AND t.day_id = day_id AND t.period_no = period_no;
END //

-- Frees a slot; its allotment gets the period back to place.
CREATE PROCEDURE timetable_RemovePeriod(IN timetable_id VARCHAR(50))
BEGIN
    UPDATE allotment a JOIN timetable t ON t.allotment_id = a.allotment_id
    SET a.remaining_periods = LEAST(a.remaining_periods + 1, a.no_of_periods) WHERE t.timetable_id = timetable_id;
    UPDATE timetable t SET t.allotment_id = '', t.subject_id = '', t.division_id = '', t.lab_division_id = '',
        t.combined_master_id = '', t.bifurcation_master_id = '', t.`lock` = FALSE
    WHERE t.timetable_id = timetable_id;
END //

-- Frees the period of a combined entry for every class it joins: the extra rows go.
CREATE PROCEDURE timetable_RemoveCombinedPeriod(IN timetable_id VARCHAR(50), IN day_id VARCHAR(50), IN period_no INT)
BEGIN
    DECLARE v_master VARCHAR(50);
    SELECT t.combined_master_id INTO v_master FROM timetable t WHERE t.timetable_id = timetable_id;
    UPDATE allotment a JOIN timetable t ON t.allotment_id = a.allotment_id
    SET a.remaining_periods = LEAST(a.remaining_periods + 1, a.no_of_periods)
    WHERE t.combined_master_id = v_master AND t.day_id = day_id AND t.period_no = period_no;
    DELETE t FROM timetable t JOIN timetable o ON o.teacher_id = t.teacher_id AND o.day_id = t.day_id
        AND o.period_no = t.period_no AND CAST(o.timetable_id AS UNSIGNED) < CAST(t.timetable_id AS UNSIGNED)
    WHERE t.combined_master_id = v_master AND t.day_id = day_id AND t.period_no = period_no;
    UPDATE timetable t SET t.allotment_id = '', t.subject_id = '', t.division_id = '', t.lab_division_id = '',
        t.combined_master_id = '', t.bifurcation_master_id = '', t.`lock` = FALSE
    WHERE t.combined_master_id = v_master AND t.day_id = day_id AND t.period_no = period_no;
END //

-- Frees the period of a lab bifurcation for every group.
CREATE PROCEDURE timetable_RemoveBifurcationPeriod(IN timetable_id VARCHAR(50), IN day_id VARCHAR(50), IN period_no INT)
BEGIN
    DECLARE v_master VARCHAR(50);
    SELECT t.bifurcation_master_id INTO v_master FROM timetable t WHERE t.timetable_id = timetable_id;
    UPDATE allotment a JOIN timetable t ON t.allotment_id = a.allotment_id
    SET a.remaining_periods = LEAST(a.remaining_periods + 1, a.no_of_periods)
    WHERE t.bifurcation_master_id = v_master AND t.day_id = day_id AND t.period_no = period_no;
    UPDATE timetable t SET t.allotment_id = '', t.subject_id = '', t.division_id = '', t.lab_division_id = '',
        t.combined_master_id = '', t.bifurcation_master_id = '', t.`lock` = FALSE
    WHERE t.bifurcation_master_id = v_master AND t.day_id = day_id AND t.period_no = period_no;
END //

-- True when the class has a period there.
CREATE PROCEDURE timetable_CheckPeriodExists(IN division_id VARCHAR(50), IN day_id VARCHAR(50), IN period_no INT)
BEGIN
    SELECT IF(EXISTS (SELECT 1 FROM timetable t WHERE t.division_id = division_id AND t.day_id = day_id
        AND t.period_no = period_no), 'True', 'False');
END //

CREATE PROCEDURE timetable_CheckCombined(IN timetable_id VARCHAR(50))
BEGIN
    SELECT IF(EXISTS (SELECT 1 FROM timetable t WHERE t.timetable_id = timetable_id
        AND COALESCE(t.combined_master_id, '') <> ''), 'True', 'False');
END //

CREATE PROCEDURE timetable_CheckBifurcation(IN timetable_id VARCHAR(50))
BEGIN
    SELECT IF(EXISTS (SELECT 1 FROM timetable t WHERE t.timetable_id = timetable_id
        AND COALESCE(t.bifurcation_master_id, '') <> ''), 'True', 'False');
END //

CREATE PROCEDURE timetable_LockEdit(IN timetable_id VARCHAR(50), IN `lock` BOOLEAN)
BEGIN
    UPDATE timetable t SET t.`lock` = `lock` WHERE t.timetable_id = timetable_id;
END //

CREATE PROCEDURE timetable_LockCombinedEdit(IN timetable_id VARCHAR(50), IN `lock` BOOLEAN, IN day_id VARCHAR(50),
    IN period_no VARCHAR(50))
BEGIN
    UPDATE timetable t JOIN timetable s ON s.timetable_id = timetable_id SET t.`lock` = `lock`
    WHERE t.combined_master_id = s.combined_master_id AND t.day_id = day_id AND t.period_no = period_no;
END //

CREATE PROCEDURE timetable_LockBifurcationEdit(IN timetable_id VARCHAR(50), IN `lock` BOOLEAN, IN day_id VARCHAR(50),
    IN period_no VARCHAR(50))
BEGIN
    UPDATE timetable t JOIN timetable s ON s.timetable_id = timetable_id SET t.`lock` = `lock`
    WHERE t.bifurcation_master_id = s.bifurcation_master_id AND t.day_id = day_id AND t.period_no = period_no;
END //

-- A blocked slot of a teacher is not used by generation or by placing.
CREATE PROCEDURE timetable_BlockEdit(IN teacher_id VARCHAR(50), IN day_id VARCHAR(50), IN period_no INT, IN bock BOOLEAN)
BEGIN
    UPDATE timetable t SET t.block = bock
    WHERE t.teacher_id = teacher_id AND t.day_id = day_id AND t.period_no = period_no;
END //

DELIMITER ;
