-- 智乐园学习平台数据库（MariaDB）
CREATE DATABASE IF NOT EXISTS zalneria DEFAULT CHARACTER SET utf8mb4;
USE zalneria;

-- 用户资料
CREATE TABLE IF NOT EXISTS users (
  userid INT AUTO_INCREMENT PRIMARY KEY,
  userloginname VARCHAR(50) NOT NULL UNIQUE,
  username VARCHAR(50),
  usersex VARCHAR(10),
  userphone VARCHAR(30),
  useremail VARCHAR(100),
  usertype VARCHAR(10)
);

-- 用户购买的课程：coursetype 'true' 为已激活
CREATE TABLE IF NOT EXISTS usercourse (
  userid VARCHAR(50) NOT NULL,
  courseid VARCHAR(20) NOT NULL,
  coursetype VARCHAR(10) NOT NULL DEFAULT 'false',
  courseactivation VARCHAR(100),
  courseactivationtime DATETIME,
  PRIMARY KEY (userid, courseid)
);

-- 课程安装次数
CREATE TABLE IF NOT EXISTS course (
  courseid VARCHAR(20) PRIMARY KEY,
  courseSetup INT NOT NULL DEFAULT 0
);
