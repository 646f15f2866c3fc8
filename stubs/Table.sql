-- Sample database of one standard, in place of the CAD's Access file Edpslib/Table.mdb.
-- WAL lets a write through while another connection still holds a reader open, as Access does.
PRAGMA journal_mode=WAL;

CREATE TABLE TabName (
    TableID INTEGER PRIMARY KEY,
    TabName TEXT,
    ClassKey1 TEXT, ClassKey2 TEXT, ClassKey3 TEXT,
    Key1 TEXT, Key2 TEXT, Key3 TEXT,
    Order1 BOOLEAN, Order2 BOOLEAN, Order3 BOOLEAN,
    Space1 INTEGER, Space2 INTEGER, Space3 INTEGER,
    FatherAssemble TEXT, SonAssemble TEXT
);

CREATE TABLE InputTable (
    TabID INTEGER, InRecName TEXT, InRecIndex INTEGER, RecType TEXT,
    Operator1 INTEGER, Value1 TEXT, Condition INTEGER, Operator2 INTEGER, Value2 TEXT, FilterResult TEXT
);

CREATE TABLE OutputTable (
    TabID INTEGER, OutRecName TEXT, OutRecIndex INTEGER, RecType TEXT,
    ConditionDef TEXT, InRecName TEXT, Expression TEXT
);

INSERT INTO TabName VALUES
    (1, 'Parts list', '*无*', '*无*', '*无*', '*无*', '*无*', '*无*', 1, 1, 1, 0, 0, 0, '*无*', '*无*'),
    (2, 'Bill of materials', '*无*', '*无*', '*无*', '*无*', '*无*', '*无*', 1, 1, 1, 0, 0, 0, '*无*', '*无*');

INSERT INTO InputTable (TabID, InRecName, InRecIndex, RecType, Operator1, Condition, Operator2) VALUES
    (1, 'Code', 0, '文本', 0, 0, 0),
    (1, 'Name', 1, '文本', 0, 0, 0),
    (1, 'Quantity', 2, '数字', 0, 0, 0),
    (1, 'Weight', 3, '数字', 0, 0, 0),
    (2, 'Material', 0, '文本', 0, 0, 0),
    (2, 'Price', 1, '数字', 0, 0, 0);

INSERT INTO OutputTable (TabID, OutRecName, OutRecIndex, RecType, ConditionDef, Expression) VALUES
    (1, 'No.', 0, '数字', '无关系', '%N'),
    (1, 'Code', 1, '文本', '无关系', '%N'),
    (1, 'Name', 2, '文本', '无关系', '%N'),
    (1, 'Quantity', 3, '数字', '无关系', '%N'),
    (2, 'No.', 0, '数字', '无关系', '%N'),
    (2, 'Material', 1, '文本', '无关系', '%N'),
    (2, 'Total', 2, '数字', '无关系', '%N');
