-- Shared table of the four VERSUS players, with the program's own user.
CREATE DATABASE IF NOT EXISTS webcam_15;
CREATE USER IF NOT EXISTS 'webcam_15'@'localhost' IDENTIFIED BY 'webcam_15';
GRANT SELECT, UPDATE ON webcam_15.* TO 'webcam_15'@'localhost';
USE webcam_15;
CREATE TABLE IF NOT EXISTS players (
  numPlayer INT PRIMARY KEY,
  maxImages INT NOT NULL,
  tempLevel INT NOT NULL
);
INSERT IGNORE INTO players (numPlayer, maxImages, tempLevel) VALUES (1, 9, 0), (2, 9, 0), (3, 9, 0), (4, 9, 0);
