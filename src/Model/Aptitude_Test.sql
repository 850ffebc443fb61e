CREATE TABLE Exam_Question (
    Exam_Question_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Exam_Question_Content TEXT,
    Exam_Question_Image TEXT,
    Exam_Question_Round INTEGER,
    Exam_Question_Type INTEGER
);
CREATE TABLE Exam_Answer (
    Exam_Answer_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Exam_Answer_From_Question INTEGER
);
CREATE TABLE Exam_Result (
    Exam_Result_Id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Feedback (
    Feedback_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Feedback_Sender_Name TEXT,
    Feedback_Sender_Mail TEXT,
    Feedback_Subject TEXT,
    Feedback_Message TEXT,
    Feedback_Created_Date DATETIME
);
CREATE TABLE Round_Question (
    Round_Question_Id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE Type_Question (
    Type_Question_Id INTEGER PRIMARY KEY AUTOINCREMENT
);
