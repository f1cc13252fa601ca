-- Schema of Score.mdb, the learning history: one row per finished exercise session.
CREATE TABLE t_学習履歴 (日付 DATETIME, 学習項目 TEXT, 設定問題数 INTEGER, 解答問題数 INTEGER, 正解数 INTEGER);
CREATE TABLE t_StudyRecord (StudyDate DATETIME, Subjects TEXT, Questions INTEGER, TriedNoQuestions INTEGER, CorrectAnsNo INTEGER);
