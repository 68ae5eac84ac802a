-- Sample business rows for a first look and for trying the program by hand.
INSERT INTO SYSTM VALUES (1, 3, 0);
INSERT INTO TENPOM VALUES (1, '本店'), (2, '駅前店'), (3, '郊外店');
INSERT INTO BUMONM VALUES (101, '紳士服'), (103, '紳士小物'), (107, '婦人服'), (112, '婦人小物'), (115, '子供服'), (125, '雑貨');
INSERT INTO SIIREM VALUES (1, '東京商事'), (2, '大阪物産');
INSERT INTO MAKERM VALUES (10, 'ブランドＡ'), (20, 'ブランドＢ'), (30, 'ブランドＣ'), (40, 'ブランドＤ');
INSERT INTO KISETUM VALUES (1, '春夏'), (2, '秋冬'), (3, '通年');
-- Sales: every 3rd day of 2025-2026, per store, department, brand and season.
INSERT INTO URTZM (HIZUKE, TENPO, BUMON, SIIRE, MAKER, TANTO, KISETU, KOSU, UKEI)
SELECT CAST(TO_CHAR(d, 'YYYYMMDD') AS INT), t, b, 1 + b % 2, m, 1, 1 + (b + m) % 3,
       1 + (t + b + m + EXTRACT(DAY FROM d)::INT) % 4, (1 + (t + b + m + EXTRACT(DAY FROM d)::INT) % 4) * (500 + m * 10)
FROM generate_series(DATE '2025-01-01', DATE '2026-12-31', INTERVAL '3 day') d,
     (VALUES (1), (2), (3)) ts(t), (VALUES (101), (103), (107), (112), (115), (125)) bs(b), (VALUES (10), (20), (30), (40)) ms(m);
-- Stock: opening stock (KBN 1), receipts (KBN 7) and returns (KBN 11) each month.
INSERT INTO ZAITM (HIZUKE, TENPO, BUMON, SIIRE, MAKER, KISETU, KBN, KOSU, UKEI)
SELECT 20250101, t, b, 1, m, 1 + (b + m) % 3, 1, 50 + m, (50 + m) * 600
FROM (VALUES (1), (2), (3)) ts(t), (VALUES (101), (103), (107), (112), (115), (125)) bs(b), (VALUES (10), (20), (30), (40)) ms(m);
INSERT INTO ZAITM (HIZUKE, TENPO, BUMON, SIIRE, MAKER, KISETU, KBN, KOSU, UKEI)
SELECT CAST(TO_CHAR(d, 'YYYYMMDD') AS INT), t, b, 1, m, 1 + (b + m) % 3, k, CASE k WHEN 7 THEN 12 ELSE 2 END, CASE k WHEN 7 THEN 7200 ELSE 1200 END
FROM generate_series(DATE '2025-01-10', DATE '2026-12-10', INTERVAL '1 month') d,
     (VALUES (1), (2), (3)) ts(t), (VALUES (101), (103), (107), (112), (115), (125)) bs(b), (VALUES (10), (20), (30), (40)) ms(m), (VALUES (7), (11)) ks(k);
-- Orders due in 2026-2027.
INSERT INTO HATZM (NOUKI, TENPO, BUMON, SIIRE, MAKER, KISETU, KOSU, UKEI)
SELECT CAST(TO_CHAR(d, 'YYYYMMDD') AS INT), t, b, 1, m, 1 + (b + m) % 3, 5 + t, (5 + t) * 550
FROM generate_series(DATE '2026-01-15', DATE '2027-06-15', INTERVAL '1 month') d,
     (VALUES (1), (2), (3)) ts(t), (VALUES (101), (103), (107), (112), (115), (125)) bs(b), (VALUES (10), (20), (30), (40)) ms(m);
