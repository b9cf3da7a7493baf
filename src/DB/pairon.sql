-- メインデータベース（pairon.db）のスキーマ：バージョン0の形。DBVerが追加の列をバージョン2まで加える。
CREATE TABLE GROUP_MST (
    GroupNm    VARCHAR(40) NOT NULL PRIMARY KEY,
    Biko       VARCHAR(100)
);
CREATE TABLE MEMBER_MST (
    PaironNm   VARCHAR(40) NOT NULL PRIMARY KEY,
    BetuNm     VARCHAR(40),
    GroupNm    VARCHAR(40)
);
CREATE TABLE KAISAI_MST (
    KaisaiKbn  VARCHAR(4) NOT NULL PRIMARY KEY,
    KaisaiNm   VARCHAR(40)
);
CREATE TABLE HEADER_TBL (
    BaseId       INTEGER NOT NULL PRIMARY KEY,
    BaseTitle    VARCHAR(100),
    KaisaiKbn    VARCHAR(4),
    KaisaiDtFrom DATETIME,
    KaisaiDtTo   DATETIME,
    Biko         VARCHAR(100)
);
CREATE TABLE KAISEN_TBL (
    BaseId     INTEGER NOT NULL,
    KaisenNo   INTEGER NOT NULL,
    TagFlg     VARCHAR(1) DEFAULT '0',
    BlockNum   INTEGER DEFAULT 1,
    KaisenDt   DATETIME,
    SubTitle   VARCHAR(100),
    PRIMARY KEY (BaseId, KaisenNo)
);
CREATE TABLE TAKU_TBL (
    BaseId     INTEGER NOT NULL,
    KaisenNo   INTEGER NOT NULL,
    TakuId     INTEGER NOT NULL,
    BlockNm    VARCHAR(4),
    TakuNm     VARCHAR(40),
    TeamNm_1   VARCHAR(40),
    TeamNm_2   VARCHAR(40),
    PaironNm_1 VARCHAR(40),
    PaironNm_2 VARCHAR(40),
    PaironNm_3 VARCHAR(40),
    PaironNm_4 VARCHAR(40),
    Tokuten_1  INTEGER DEFAULT 0,
    Tokuten_2  INTEGER DEFAULT 0,
    Tokuten_3  INTEGER DEFAULT 0,
    Tokuten_4  INTEGER DEFAULT 0,
    Katiten_1  INTEGER DEFAULT 0,
    Katiten_2  INTEGER DEFAULT 0,
    Katiten_3  INTEGER DEFAULT 0,
    Katiten_4  INTEGER DEFAULT 0,
    Jun_1      INTEGER DEFAULT 0,
    Jun_2      INTEGER DEFAULT 0,
    Jun_3      INTEGER DEFAULT 0,
    Jun_4      INTEGER DEFAULT 0,
    Biko       VARCHAR(100),
    PRIMARY KEY (BaseId, KaisenNo, TakuId)
);
CREATE TABLE TAKU_G_TBL (
    BaseId     INTEGER NOT NULL,
    KaisenNo   INTEGER NOT NULL,
    TakuId     INTEGER NOT NULL,
    GazoDt     BLOB,
    PRIMARY KEY (BaseId, KaisenNo, TakuId)
);
CREATE TABLE RIREKI_TBL (
    RirekiDt   DATETIME NOT NULL,
    KaisenDt   DATETIME NOT NULL,
    BaseId     INTEGER NOT NULL DEFAULT 0,
    KaisenNo   INTEGER NOT NULL DEFAULT 0,
    TakuId     INTEGER NOT NULL DEFAULT 0,
    BlockNm    VARCHAR(4),
    TagFlg     VARCHAR(1) DEFAULT '0',
    SubTitle   VARCHAR(100),
    TakuNm     VARCHAR(40),
    TeamNm_1   VARCHAR(40),
    TeamNm_2   VARCHAR(40),
    PaironNm_1 VARCHAR(40),
    PaironNm_2 VARCHAR(40),
    PaironNm_3 VARCHAR(40),
    PaironNm_4 VARCHAR(40),
    Tokuten_1  INTEGER DEFAULT 0,
    Tokuten_2  INTEGER DEFAULT 0,
    Tokuten_3  INTEGER DEFAULT 0,
    Tokuten_4  INTEGER DEFAULT 0,
    Katiten_1  INTEGER DEFAULT 0,
    Katiten_2  INTEGER DEFAULT 0,
    Katiten_3  INTEGER DEFAULT 0,
    Katiten_4  INTEGER DEFAULT 0,
    Jun_1      INTEGER DEFAULT 0,
    Jun_2      INTEGER DEFAULT 0,
    Jun_3      INTEGER DEFAULT 0,
    Jun_4      INTEGER DEFAULT 0,
    Biko       VARCHAR(100),
    PRIMARY KEY (RirekiDt, KaisenDt, BaseId, KaisenNo, TakuId)
);
CREATE TABLE RIREKI_G_TBL (
    RirekiDt   DATETIME NOT NULL,
    KaisenDt   DATETIME NOT NULL,
    BaseId     INTEGER NOT NULL DEFAULT 0,
    KaisenNo   INTEGER NOT NULL DEFAULT 0,
    TakuId     INTEGER NOT NULL DEFAULT 0,
    GazoDt     BLOB,
    PRIMARY KEY (RirekiDt, KaisenDt, BaseId, KaisenNo, TakuId)
);
