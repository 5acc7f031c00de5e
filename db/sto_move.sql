-- Sto_Move database for the SQL Server stand-in (stubs/SqlServer), on PostgreSQL: tables, procedures (as functions)
-- and sample rows for the statements the plug-in's jobs send. Unquoted names fold to lower case, as the stand-in expects.
SET client_min_messages = warning;
DROP SCHEMA IF EXISTS dbo CASCADE;
DROP SCHEMA IF EXISTS sto_move CASCADE;
CREATE SCHEMA dbo;
CREATE SCHEMA sto_move;
SET search_path = dbo, public;

CREATE TABLE dbo.CusUsers_tbl (cUsers_id int PRIMARY KEY, cUsers_name text NOT NULL);
CREATE TABLE dbo.stock_warehouse (id int PRIMARY KEY, name text NOT NULL);
CREATE TABLE dbo.color_color (id int PRIMARY KEY, name text NOT NULL);
CREATE TABLE dbo.color_tables (id int PRIMARY KEY, tTable_name text NOT NULL);
CREATE TABLE dbo.bridge_file_types (id int PRIMARY KEY, name text NOT NULL);
CREATE TABLE dbo.balance_close (is_closed boolean NOT NULL);

-- A stock-movement document, and its lines.
CREATE TABLE dbo.AccAccMov_tbl (
    full_id text PRIMARY KEY,
    doc_num text NOT NULL,
    cre_date timestamp NOT NULL,
    warehouse_id int NOT NULL REFERENCES dbo.stock_warehouse(id),
    partner_name text,
    CreatedUserID int NOT NULL REFERENCES dbo.CusUsers_tbl(cUsers_id),
    th_doc_num text NOT NULL DEFAULT '',
    balance_type text NOT NULL DEFAULT '',
    is_opened boolean,
    out_doc_id int,
    note text
);

CREATE TABLE dbo.AccAccMov_line (
    id serial PRIMARY KEY,
    full_id text NOT NULL REFERENCES dbo.AccAccMov_tbl(full_id) ON DELETE CASCADE,
    item_code text NOT NULL,
    th_itemname text NOT NULL,
    qty numeric(18, 2) NOT NULL,
    price numeric(18, 2) NOT NULL,
    default_price numeric(18, 2),
    goods_price numeric(18, 2),
    sale_toodog numeric(18, 2),
    count_in_pack numeric(18, 2),
    rest_in_pack numeric(18, 2),
    col_color1 numeric(18, 2),
    col_color2 numeric(18, 2),
    col_color3 numeric(18, 2)
);

CREATE TABLE dbo.AccAccMov_accompany (
    id serial PRIMARY KEY,
    full_id text NOT NULL REFERENCES dbo.AccAccMov_tbl(full_id) ON DELETE CASCADE,
    item_code text NOT NULL,
    item_name text NOT NULL,
    qty numeric(18, 2) NOT NULL
);

-- Orders that FChooseOrder lists (Sto_Move.GetOrderInfo) and their work types.
CREATE TABLE dbo.BaseWorkType (业务主键 int PRIMARY KEY, 业务类型 text NOT NULL);
CREATE TABLE dbo.work_order (
    "业务主键" int PRIMARY KEY,
    "决算单号" int REFERENCES dbo.BaseWorkType(业务主键),
    "客户描述" text,
    "GetMaterialOrderno" text,
    "LabourAmount" numeric(18, 2),
    "基础单据状态" text,
    "Technician_CompleteTime" timestamp,
    "索赔状态" text,
    "服务圆满完成" boolean,
    "Pay1" numeric(18, 2),
    "PartAmount" numeric(18, 2),
    "工时费" numeric(18, 2),
    "DGT_Totalpayment" numeric(18, 2),
    "WO_FA_UID" text,
    "WorkHour_30FinishTime" timestamp,
    "维修历史" boolean,
    created timestamp NOT NULL,
    "FWD_BillUID" int GENERATED ALWAYS AS ("业务主键") STORED
);

CREATE VIEW dbo.view_FWorkOrder AS
    SELECT "业务主键" AS fwd_billuid, "服务圆满完成" AS 服务圆满完成, "索赔状态" AS 索赔状态, "Pay1" AS pay1 FROM dbo.work_order;

-- The order numbers in a comma-separated list.
CREATE FUNCTION dbo.FixSalesOrdBillCodeList(list text, mode int) RETURNS TABLE (number int) LANGUAGE sql AS $$
    SELECT x::int FROM unnest(string_to_array(list, ',')) AS x WHERE btrim(x) <> ''
$$;

CREATE FUNCTION sto_move.GetOrderInfo("开始时间" timestamp, "结束时间" timestamp, "登陆DMSCode" text DEFAULT NULL,
    "用户所在DB_Name" text DEFAULT NULL, "用户所在DSN_OR_Server" text DEFAULT NULL, "是否ReadOnly" boolean DEFAULT true)
RETURNS SETOF dbo.work_order LANGUAGE sql AS $$
    SELECT * FROM dbo.work_order WHERE created BETWEEN "开始时间" AND "结束时间" ORDER BY "业务主键"
$$;

-- PMain's procedures.
CREATE FUNCTION dbo.GET_BalanceClosePeriodStartDate() RETURNS TABLE (is_closed boolean) LANGUAGE sql AS $$
    SELECT coalesce((SELECT is_closed FROM dbo.balance_close LIMIT 1), false)
$$;

CREATE FUNCTION dbo.color_color_Lookup() RETURNS TABLE (id int, name text) LANGUAGE sql AS $$
    SELECT id, name FROM dbo.color_color ORDER BY id
$$;

CREATE FUNCTION dbo.Warehouse_Lookup() RETURNS TABLE (id int, name text) LANGUAGE sql AS $$
    SELECT id, name FROM dbo.stock_warehouse ORDER BY name
$$;

CREATE FUNCTION dbo.BridgeFileTypes_Table() RETURNS TABLE (id int, name text) LANGUAGE sql AS $$
    SELECT id, name FROM dbo.bridge_file_types ORDER BY id
$$;

CREATE FUNCTION dbo.CLO_Tables() RETURNS TABLE ("tTable_name" text) LANGUAGE sql AS $$
    SELECT tTable_name FROM dbo.color_tables ORDER BY id
$$;

-- The document list of a period: the user's own documents, or everyone's when includeSub is set.
CREATE FUNCTION dbo.Sto_MoveRep_GetData("startDate" timestamp, "endDate" timestamp, "includeSub" boolean, uid int)
RETURNS TABLE (full_id text, doc_num text, cre_date timestamp, warehouse_name text, partner_name text, amount numeric,
    "CreatedUserID" int, created_user text, th_doc_num text, balance_type text, is_opened boolean, th_itemname text,
    sale_toodog numeric, count_in_pack numeric, rest_in_pack numeric, goods_price numeric, in_balancestatus numeric,
    in_purprc_nds_all numeric, default_price numeric, out_doc_id int, note text)
LANGUAGE sql AS $$
    SELECT m.full_id, m.doc_num, m.cre_date, w.name, m.partner_name, coalesce(sum(l.qty * l.price), 0),
        m.CreatedUserID, u.cUsers_name, m.th_doc_num, m.balance_type, m.is_opened, min(l.th_itemname),
        sum(l.sale_toodog), sum(l.count_in_pack), sum(l.rest_in_pack), sum(l.qty * l.goods_price),
        sum(l.qty * (l.price - l.goods_price)), sum(l.qty * l.price), sum(l.qty * l.default_price), m.out_doc_id, m.note
    FROM dbo.AccAccMov_tbl m
    JOIN dbo.stock_warehouse w ON w.id = m.warehouse_id
    JOIN dbo.CusUsers_tbl u ON u.cUsers_id = m.CreatedUserID
    LEFT JOIN dbo.AccAccMov_line l ON l.full_id = m.full_id
    WHERE m.cre_date >= date_trunc('day', "startDate") AND m.cre_date < date_trunc('day', "endDate") + interval '1 day'
      AND ("includeSub" OR m.CreatedUserID = uid)
    GROUP BY m.full_id, w.name, u.cUsers_name
    ORDER BY m.cre_date, m.full_id
$$;

-- The lines of one document.
CREATE FUNCTION dbo.UPD_AccAccMov_MED(full_id text)
RETURNS TABLE (line_no bigint, item_code text, th_itemname text, qty numeric, price numeric, amount numeric,
    default_price numeric, goods_price numeric, in_balancestatus numeric, wh_default_price_checkavailable numeric,
    col_color1 numeric, col_color2 numeric, col_color3 numeric)
LANGUAGE sql AS $$
    SELECT row_number() OVER (ORDER BY l.id), l.item_code, l.th_itemname, l.qty, l.price, l.qty * l.price,
        l.default_price, l.goods_price, l.price - l.goods_price, l.default_price, l.col_color1, l.col_color2, l.col_color3
    FROM dbo.AccAccMov_line l WHERE l.full_id = UPD_AccAccMov_MED.full_id ORDER BY l.id
$$;

CREATE FUNCTION dbo.get_AccMove_accompany(full_id text)
RETURNS TABLE (item_code text, item_name text, qty numeric) LANGUAGE sql AS $$
    SELECT a.item_code, a.item_name, a.qty FROM dbo.AccAccMov_accompany a
    WHERE a.full_id = get_AccMove_accompany.full_id ORDER BY a.id
$$;

-- Sample rows.
INSERT INTO dbo.CusUsers_tbl VALUES (1, 'Админ'), (2, 'Бат');
INSERT INTO dbo.stock_warehouse VALUES (1, 'Төв агуулах'), (2, 'Салбар агуулах');
INSERT INTO dbo.color_color VALUES (1, 'Улаан'), (2, 'Шар'), (3, 'Ногоон');
INSERT INTO dbo.color_tables VALUES (1, 'Улаан'), (2, 'Цэнхэр'), (3, 'Хар');
INSERT INTO dbo.bridge_file_types VALUES (1, 'Excel'), (2, 'PDF');
INSERT INTO dbo.balance_close VALUES (false);

INSERT INTO dbo.AccAccMov_tbl (full_id, doc_num, cre_date, warehouse_id, partner_name, CreatedUserID, th_doc_num, balance_type, is_opened, out_doc_id, note) VALUES
    ('MV-0001', '0001', current_date - 45 + time '09:30', 1, 'Номин ХХК', 1, 'TH-17', 'in', false, 101, 'Салбар руу'),
    ('MV-0002', '0002', current_date - 20 + time '11:00', 1, 'Говь ХК', 1, '', '', true, 102, NULL),
    ('MV-0003', '0003', current_date - 5 + time '15:45', 2, 'Номин ХХК', 2, '', '', true, 103, NULL),
    ('MV-0004', '0004', current_date - 2 + time '10:15', 1, NULL, 1, '', '', NULL, 104, 'Буцаалт');

INSERT INTO dbo.AccAccMov_line (full_id, item_code, th_itemname, qty, price, default_price, goods_price, sale_toodog, count_in_pack, rest_in_pack, col_color1, col_color2, col_color3) VALUES
    ('MV-0001', 'A-100', 'Гурил 25кг', 10, 32000, 35000, 28000, 0, 1, 0, 4, 6, NULL),
    ('MV-0001', 'A-200', 'Элсэн чихэр 1кг', 50, 4200, 4500, 3900, 0, 20, 10, 50, NULL, NULL),
    ('MV-0002', 'B-300', 'Ургамлын тос 1л', 24, 7800, 8200, 7100, 2, 12, 0, NULL, 24, NULL),
    ('MV-0003', 'A-100', 'Гурил 25кг', 3, 32000, 35000, 28000, 0, 1, 0, 3, NULL, NULL),
    ('MV-0003', 'C-400', 'Будаа 5кг', 8, 15500, 16000, 14000, 0, 4, 0, NULL, NULL, 8),
    ('MV-0004', 'B-300', 'Ургамлын тос 1л', 6, 7800, 8200, 7100, 0, 12, 6, NULL, 6, NULL);

INSERT INTO dbo.AccAccMov_accompany (full_id, item_code, item_name, qty) VALUES
    ('MV-0001', 'P-01', 'Тавиур', 2),
    ('MV-0001', 'P-02', 'Хайрцаг', 15);

INSERT INTO dbo.BaseWorkType VALUES (1, '保养'), (2, '维修'), (3, '索赔');
INSERT INTO dbo.work_order VALUES
    (5001, 1, '常规保养', 'GM-5001', 300, '已完工', current_date - 12 + time '16:00', '无', true, 120, 420, 300, 420, 'FA-5001', current_date - 12 + time '15:30', false, current_date - 12),
    (5002, 2, '更换刹车片', 'GM-5002', 450, '维修中', NULL, '无', false, 680, 1130, 450, 1130, 'FA-5002', NULL, true, current_date - 6),
    (5003, 3, '发动机异响', 'GM-5003', 0, '待审核', NULL, '申请中', false, 0, 0, 0, 0, 'FA-5003', NULL, false, current_date - 70);
