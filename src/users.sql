create table users (userid int, userName nvarchar(50), password nvarchar(50), Card nvarchar(50), FingerMark nvarchar(50));
