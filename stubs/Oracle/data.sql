-- Stand-in data for the Oracle databases ORCL10 (10g: outlines only), ORCL11 and ORCL12 (11g and later:
-- outlines and SQL plan baselines), and their users TUNER/tuner (every privilege) and VIEWER/viewer (few).
-- Loaded by start.sh after schema.sql.

USE ORCL10;
INSERT INTO PRODUCT_COMPONENT_VERSION VALUES ('Oracle Database Enterprise Edition', '10.2.0.5.0', 'Production');
-- ADMINISTER SQL MANAGEMENT OBJECT and DBMS_SPM came with 11g.
DELETE FROM STANDIN_PRIVS WHERE PRIVILEGE = 'ADMINISTER SQL MANAGEMENT OBJECT' OR TABLE_NAME = 'DBMS_SPM';
INSERT INTO DBA_OUTLINES VALUES ('OL_EMP_BY_DEPT', 'HR', 'DEFAULT', 'USED', SYSDATE - INTERVAL 30 DAY, '10.2.0.5.0', 'SELECT * FROM EMP WHERE DEPTNO = :B1', '6513270E269E0D37F2A74DE452E6B438', 'COMPATIBLE', 'ENABLED', 'NORMAL');
INSERT INTO DBA_OUTLINE_HINTS VALUES ('OL_EMP_BY_DEPT', 'HR', 1, 1, 0, 'INDEX(EMP EMP_DEPT_IX)'), ('OL_EMP_BY_DEPT', 'HR', 1, 2, 0, 'NO_EXPAND');
INSERT INTO DBA_OUTLINES VALUES ('OL_ORDERS_OPEN', 'SALES', 'DEFAULT', 'UNUSED', SYSDATE - INTERVAL 27 DAY, '10.2.0.5.0', 'SELECT ORDER_ID, STATUS FROM ORDERS WHERE STATUS = ''OPEN''', 'D23F0824128B2F330C5C7FD0A6A3A450', 'COMPATIBLE', 'ENABLED', 'NORMAL');
INSERT INTO DBA_OUTLINE_HINTS VALUES ('OL_ORDERS_OPEN', 'SALES', 1, 1, 0, 'FULL(ORDERS)');
INSERT INTO DBA_OUTLINES VALUES ('OL_CUST_NAME', 'SALES', 'REPORTS', 'USED', SYSDATE - INTERVAL 24 DAY, '10.2.0.5.0', 'SELECT CUST_ID FROM CUSTOMERS WHERE LAST_NAME LIKE :B1', '9531985D5D9DC9F81818E811892F902B', 'COMPATIBLE', 'ENABLED', 'NORMAL');
INSERT INTO DBA_OUTLINE_HINTS VALUES ('OL_CUST_NAME', 'SALES', 1, 1, 0, 'INDEX(CUSTOMERS CUST_NAME_IX)'), ('OL_CUST_NAME', 'SALES', 1, 2, 0, 'FIRST_ROWS(10)');
INSERT INTO DBA_OUTLINES VALUES ('OL_MONTH_TOTALS', 'SALES', 'REPORTS', 'UNUSED', SYSDATE - INTERVAL 21 DAY, '10.2.0.5.0', 'SELECT TRUNC(ORDER_DATE, ''MM''), SUM(AMOUNT) FROM ORDERS GROUP BY TRUNC(ORDER_DATE, ''MM'')', '36F675CC81E74EF5E8E25D940ED90475', 'COMPATIBLE', 'ENABLED', 'NORMAL');
INSERT INTO DBA_OUTLINE_HINTS VALUES ('OL_MONTH_TOTALS', 'SALES', 1, 1, 0, 'USE_HASH_AGGREGATION'), ('OL_MONTH_TOTALS', 'SALES', 1, 2, 0, 'PARALLEL(ORDERS 4)');

USE ORCL11;
INSERT INTO PRODUCT_COMPONENT_VERSION VALUES ('Oracle Database Enterprise Edition', '11.2.0.4.0', 'Production');
INSERT INTO DBA_OUTLINES VALUES ('OL_EMP_BY_DEPT', 'HR', 'DEFAULT', 'USED', SYSDATE - INTERVAL 30 DAY, '11.2.0.4.0', 'SELECT * FROM EMP WHERE DEPTNO = :B1', '6B0D549B6F03675A1600A35A099950D8', 'COMPATIBLE', 'ENABLED', 'NORMAL');
INSERT INTO DBA_OUTLINE_HINTS VALUES ('OL_EMP_BY_DEPT', 'HR', 1, 1, 0, 'INDEX(EMP EMP_DEPT_IX)'), ('OL_EMP_BY_DEPT', 'HR', 1, 2, 0, 'NO_EXPAND');
INSERT INTO DBA_OUTLINES VALUES ('OL_EMP_SALARY', 'HR', 'DEFAULT', 'UNUSED', SYSDATE - INTERVAL 27 DAY, '11.2.0.4.0', 'SELECT ENAME, SAL FROM EMP WHERE SAL > :B1 ORDER BY SAL DESC', '8D116ECE1738F7D93D9C172411E20B8F', 'COMPATIBLE', 'ENABLED', 'NORMAL');
INSERT INTO DBA_OUTLINE_HINTS VALUES ('OL_EMP_SALARY', 'HR', 1, 1, 0, 'FULL(EMP)'), ('OL_EMP_SALARY', 'HR', 1, 2, 0, 'ALL_ROWS');
INSERT INTO DBA_OUTLINES VALUES ('OL_ORDERS_OPEN', 'SALES', 'BATCH', 'USED', SYSDATE - INTERVAL 24 DAY, '11.2.0.4.0', 'SELECT ORDER_ID, STATUS FROM ORDERS WHERE STATUS = ''OPEN''', '90C192CFD3AC94AF0F21DDB66CAD4A26', 'COMPATIBLE', 'ENABLED', 'NORMAL');
INSERT INTO DBA_OUTLINE_HINTS VALUES ('OL_ORDERS_OPEN', 'SALES', 1, 1, 0, 'FULL(ORDERS)'), ('OL_ORDERS_OPEN', 'SALES', 1, 2, 0, 'PARALLEL(ORDERS 2)');
INSERT INTO DBA_OUTLINES VALUES ('OL_ORDER_LINES', 'SALES', 'BATCH', 'UNUSED', SYSDATE - INTERVAL 21 DAY, '11.2.0.4.0', 'SELECT O.ORDER_ID, L.PRODUCT_ID FROM ORDERS O, ORDER_LINES L WHERE L.ORDER_ID = O.ORDER_ID', 'A170B33839263059F28C105D1FB17C23', 'COMPATIBLE', 'ENABLED', 'NORMAL');
INSERT INTO DBA_OUTLINE_HINTS VALUES ('OL_ORDER_LINES', 'SALES', 1, 1, 0, 'LEADING(O L)'), ('OL_ORDER_LINES', 'SALES', 1, 2, 0, 'USE_NL(L)'), ('OL_ORDER_LINES', 'SALES', 1, 3, 0, 'INDEX(L ORDER_LINES_PK)');
INSERT INTO DBA_OUTLINES VALUES ('OL_CUST_NAME', 'SALES', 'REPORTS', 'USED', SYSDATE - INTERVAL 18 DAY, '11.2.0.4.0', 'SELECT CUST_ID FROM CUSTOMERS WHERE LAST_NAME LIKE :B1', '0FD630F1F29D0DA9953F48F1A09F76B5', 'COMPATIBLE', 'ENABLED', 'NORMAL');
INSERT INTO DBA_OUTLINE_HINTS VALUES ('OL_CUST_NAME', 'SALES', 1, 1, 0, 'INDEX(CUSTOMERS CUST_NAME_IX)'), ('OL_CUST_NAME', 'SALES', 1, 2, 0, 'FIRST_ROWS(10)');
INSERT INTO DBA_OUTLINES VALUES ('OL_MONTH_TOTALS', 'SALES', 'REPORTS', 'UNUSED', SYSDATE - INTERVAL 15 DAY, '11.2.0.4.0', 'SELECT TRUNC(ORDER_DATE, ''MM''), SUM(AMOUNT) FROM ORDERS GROUP BY TRUNC(ORDER_DATE, ''MM'')', '0CB1E29C658CDA1495E60AF593BD04CF', 'COMPATIBLE', 'ENABLED', 'NORMAL');
INSERT INTO DBA_OUTLINE_HINTS VALUES ('OL_MONTH_TOTALS', 'SALES', 1, 1, 0, 'USE_HASH_AGGREGATION');
INSERT INTO DBA_SQL_PLAN_BASELINES VALUES (2139119943687723724, 'SQL_1a2b3c4d5e6f7001', 'SELECT * FROM EMP WHERE DEPTNO = :B1', 'SQL_PLAN_1nkwd3pbvv8010f1a2b3c', 'HR', 'AUTO-CAPTURE', 'HR', NULL, '11.2.0.4.0', SYSDATE - INTERVAL 55 DAY, SYSDATE - INTERVAL 18 DAY, SYSDATE - INTERVAL 1 DAY, NULL, 'YES', 'YES', 'NO', 'YES', 2, 'HR_APP', 'LIST', 386, 191456, 121204, 4632, 0, 0, 14282, 772, 386);
INSERT INTO STANDIN_PLAN_LINES VALUES ('SQL_PLAN_1nkwd3pbvv8010f1a2b3c', 1, 'Plan hash value: 2324919352'),
	('SQL_PLAN_1nkwd3pbvv8010f1a2b3c', 2, ''),
	('SQL_PLAN_1nkwd3pbvv8010f1a2b3c', 3, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_1nkwd3pbvv8010f1a2b3c', 4, '| Id  | Operation                    | Name            | Rows  | Cost (%CPU)|'),
	('SQL_PLAN_1nkwd3pbvv8010f1a2b3c', 5, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_1nkwd3pbvv8010f1a2b3c', 6, '|   0 | SELECT STATEMENT             |                 |     5 |     2   (0)|'),
	('SQL_PLAN_1nkwd3pbvv8010f1a2b3c', 7, '|   1 |  TABLE ACCESS BY INDEX ROWID | EMP             |     5 |     2   (0)|'),
	('SQL_PLAN_1nkwd3pbvv8010f1a2b3c', 8, '|   2 |   INDEX RANGE SCAN           | EMP_DEPT_IX     |     5 |     1   (0)|'),
	('SQL_PLAN_1nkwd3pbvv8010f1a2b3c', 9, '-----------------------------------------------------------------------------');
INSERT INTO DBA_SQL_PLAN_BASELINES VALUES (2139119943687723724, 'SQL_1a2b3c4d5e6f7001', 'SELECT * FROM EMP WHERE DEPTNO = :B1', 'SQL_PLAN_1nkwd3pbvv8015d6e7f80', 'HR', 'AUTO-CAPTURE', 'HR', NULL, '11.2.0.4.0', SYSDATE - INTERVAL 31 DAY, SYSDATE - INTERVAL 6 DAY, SYSDATE - INTERVAL 4 DAY, NULL, 'YES', 'NO', 'NO', 'YES', 3, 'HR_APP', 'LIST', 4594, 3601696, 1961638, 68910, 9188, 0, 32158, 9188, 4594);
INSERT INTO STANDIN_PLAN_LINES VALUES ('SQL_PLAN_1nkwd3pbvv8015d6e7f80', 1, 'Plan hash value: 3352544553'),
	('SQL_PLAN_1nkwd3pbvv8015d6e7f80', 2, ''),
	('SQL_PLAN_1nkwd3pbvv8015d6e7f80', 3, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_1nkwd3pbvv8015d6e7f80', 4, '| Id  | Operation                    | Name            | Rows  | Cost (%CPU)|'),
	('SQL_PLAN_1nkwd3pbvv8015d6e7f80', 5, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_1nkwd3pbvv8015d6e7f80', 6, '|   0 | SELECT STATEMENT             |                 |     5 |     3   (0)|'),
	('SQL_PLAN_1nkwd3pbvv8015d6e7f80', 7, '|   1 |  TABLE ACCESS FULL           | EMP             |     5 |     3   (0)|'),
	('SQL_PLAN_1nkwd3pbvv8015d6e7f80', 8, '-----------------------------------------------------------------------------');
INSERT INTO DBA_SQL_PLAN_BASELINES VALUES (679126087511761954, 'SQL_1a2b3c4d5e6f7002', 'SELECT ENAME, SAL FROM EMP WHERE SAL > :B1 ORDER BY SAL DESC', 'SQL_PLAN_1nkwd3pbvv802a1b2c3d4', 'HR', 'MANUAL-LOAD', 'HR', NULL, '11.2.0.4.0', SYSDATE - INTERVAL 23 DAY, SYSDATE - INTERVAL 14 DAY, SYSDATE - INTERVAL 1 DAY, NULL, 'YES', 'YES', 'YES', 'NO', 4, 'HR_APP', 'REPORT', 4628, 3276624, 2073344, 171236, 13884, 0, 231400, 9256, 4628);
INSERT INTO STANDIN_PLAN_LINES VALUES ('SQL_PLAN_1nkwd3pbvv802a1b2c3d4', 1, 'Plan hash value: 2349251823'),
	('SQL_PLAN_1nkwd3pbvv802a1b2c3d4', 2, ''),
	('SQL_PLAN_1nkwd3pbvv802a1b2c3d4', 3, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_1nkwd3pbvv802a1b2c3d4', 4, '| Id  | Operation                    | Name            | Rows  | Cost (%CPU)|'),
	('SQL_PLAN_1nkwd3pbvv802a1b2c3d4', 5, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_1nkwd3pbvv802a1b2c3d4', 6, '|   0 | SELECT STATEMENT             |                 |    10 |     4   (0)|'),
	('SQL_PLAN_1nkwd3pbvv802a1b2c3d4', 7, '|   1 |  SORT ORDER BY               |                 |    10 |     4   (0)|'),
	('SQL_PLAN_1nkwd3pbvv802a1b2c3d4', 8, '|   2 |   TABLE ACCESS FULL          | EMP             |    10 |     3   (0)|'),
	('SQL_PLAN_1nkwd3pbvv802a1b2c3d4', 9, '-----------------------------------------------------------------------------');
INSERT INTO DBA_SQL_PLAN_BASELINES VALUES (5500854890626002704, 'SQL_1a2b3c4d5e6f7003', 'SELECT O.ORDER_ID, L.PRODUCT_ID FROM ORDERS O, ORDER_LINES L WHERE L.ORDER_ID = O.ORDER_ID', 'SQL_PLAN_1nkwd3pbvv803b2c3d4e5', 'SALES', 'AUTO-CAPTURE', 'SALES', NULL, '11.2.0.4.0', SYSDATE - INTERVAL 43 DAY, SYSDATE - INTERVAL 9 DAY, SYSDATE - INTERVAL 1 DAY, NULL, 'YES', 'YES', 'NO', 'YES', 120, 'ORDERS', 'LINES', 3717, 1427328, 1698669, 66906, 0, 0, 137529, 7434, 3717);
INSERT INTO STANDIN_PLAN_LINES VALUES ('SQL_PLAN_1nkwd3pbvv803b2c3d4e5', 1, 'Plan hash value: 2289560149'),
	('SQL_PLAN_1nkwd3pbvv803b2c3d4e5', 2, ''),
	('SQL_PLAN_1nkwd3pbvv803b2c3d4e5', 3, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_1nkwd3pbvv803b2c3d4e5', 4, '| Id  | Operation                    | Name            | Rows  | Cost (%CPU)|'),
	('SQL_PLAN_1nkwd3pbvv803b2c3d4e5', 5, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_1nkwd3pbvv803b2c3d4e5', 6, '|   0 | SELECT STATEMENT             |                 |  5000 |   120   (0)|'),
	('SQL_PLAN_1nkwd3pbvv803b2c3d4e5', 7, '|   1 |  HASH JOIN                   |                 |  5000 |   120   (0)|'),
	('SQL_PLAN_1nkwd3pbvv803b2c3d4e5', 8, '|   2 |   TABLE ACCESS FULL          | ORDERS          |  1000 |    30   (0)|'),
	('SQL_PLAN_1nkwd3pbvv803b2c3d4e5', 9, '|   3 |   TABLE ACCESS FULL          | ORDER_LINES     |  5000 |    85   (0)|'),
	('SQL_PLAN_1nkwd3pbvv803b2c3d4e5', 10, '-----------------------------------------------------------------------------');
INSERT INTO DBA_SQL_PLAN_BASELINES VALUES (5500854890626002704, 'SQL_1a2b3c4d5e6f7003', 'SELECT O.ORDER_ID, L.PRODUCT_ID FROM ORDERS O, ORDER_LINES L WHERE L.ORDER_ID = O.ORDER_ID', 'SQL_PLAN_1nkwd3pbvv803c3d4e5f6', 'SALES', 'AUTO-CAPTURE', 'SALES', NULL, '11.2.0.4.0', SYSDATE - INTERVAL 51 DAY, SYSDATE - INTERVAL 19 DAY, SYSDATE - INTERVAL 2 DAY, NULL, 'NO', 'YES', 'NO', 'YES', 140, 'ORDERS', 'LINES', 4307, 2838313, 1063829, 30149, 0, 0, 142131, 8614, 4307);
INSERT INTO STANDIN_PLAN_LINES VALUES ('SQL_PLAN_1nkwd3pbvv803c3d4e5f6', 1, 'Plan hash value: 2795823848'),
	('SQL_PLAN_1nkwd3pbvv803c3d4e5f6', 2, ''),
	('SQL_PLAN_1nkwd3pbvv803c3d4e5f6', 3, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_1nkwd3pbvv803c3d4e5f6', 4, '| Id  | Operation                    | Name            | Rows  | Cost (%CPU)|'),
	('SQL_PLAN_1nkwd3pbvv803c3d4e5f6', 5, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_1nkwd3pbvv803c3d4e5f6', 6, '|   0 | SELECT STATEMENT             |                 |  5000 |   140   (0)|'),
	('SQL_PLAN_1nkwd3pbvv803c3d4e5f6', 7, '|   1 |  NESTED LOOPS                |                 |  5000 |   140   (0)|'),
	('SQL_PLAN_1nkwd3pbvv803c3d4e5f6', 8, '|   2 |   TABLE ACCESS FULL          | ORDERS          |  1000 |    30   (0)|'),
	('SQL_PLAN_1nkwd3pbvv803c3d4e5f6', 9, '|   3 |   INDEX RANGE SCAN           | ORDER_LINES_PK  |     5 |     1   (0)|'),
	('SQL_PLAN_1nkwd3pbvv803c3d4e5f6', 10, '-----------------------------------------------------------------------------');
INSERT INTO DBA_SQL_PLAN_BASELINES VALUES (7083392519337473236, 'SQL_1a2b3c4d5e6f7004', 'SELECT CUST_ID FROM CUSTOMERS WHERE LAST_NAME LIKE :B1', 'SQL_PLAN_1nkwd3pbvv804d4e5f6a7', 'SALES', 'MANUAL-LOAD', 'SALES', NULL, '11.2.0.4.0', SYSDATE - INTERVAL 29 DAY, SYSDATE - INTERVAL 19 DAY, SYSDATE - INTERVAL 3 DAY, NULL, 'YES', 'YES', 'NO', 'NO', 2, 'CRM', 'SEARCH', 2807, 1771217, 336840, 19649, 5614, 0, 61754, 5614, 2807);
INSERT INTO STANDIN_PLAN_LINES VALUES ('SQL_PLAN_1nkwd3pbvv804d4e5f6a7', 1, 'Plan hash value: 3986270863'),
	('SQL_PLAN_1nkwd3pbvv804d4e5f6a7', 2, ''),
	('SQL_PLAN_1nkwd3pbvv804d4e5f6a7', 3, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_1nkwd3pbvv804d4e5f6a7', 4, '| Id  | Operation                    | Name            | Rows  | Cost (%CPU)|'),
	('SQL_PLAN_1nkwd3pbvv804d4e5f6a7', 5, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_1nkwd3pbvv804d4e5f6a7', 6, '|   0 | SELECT STATEMENT             |                 |    20 |     2   (0)|'),
	('SQL_PLAN_1nkwd3pbvv804d4e5f6a7', 7, '|   1 |  INDEX RANGE SCAN            | CUST_NAME_IX    |    20 |     2   (0)|'),
	('SQL_PLAN_1nkwd3pbvv804d4e5f6a7', 8, '-----------------------------------------------------------------------------');

USE ORCL12;
INSERT INTO PRODUCT_COMPONENT_VERSION VALUES ('Oracle Database Enterprise Edition', '12.1.0.2.0', 'Production');
INSERT INTO DBA_OUTLINES VALUES ('OL_EMP_BY_DEPT', 'HR', 'DEFAULT', 'UNUSED', SYSDATE - INTERVAL 30 DAY, '12.1.0.2.0', 'SELECT * FROM EMP WHERE DEPTNO = :B1', '9474031B7F26144B98289FCD59A54A7B', 'COMPATIBLE', 'ENABLED', 'NORMAL');
INSERT INTO DBA_OUTLINE_HINTS VALUES ('OL_EMP_BY_DEPT', 'HR', 1, 1, 0, 'INDEX(EMP EMP_DEPT_IX)');
INSERT INTO DBA_OUTLINES VALUES ('OL_STOCK_LOW', 'SCM', 'DEFAULT', 'USED', SYSDATE - INTERVAL 27 DAY, '12.1.0.2.0', 'SELECT PRODUCT_ID FROM STOCK WHERE QTY < REORDER_LEVEL', 'D70820FE119A72D174C9DF6ACC011CDD', 'COMPATIBLE', 'ENABLED', 'NORMAL');
INSERT INTO DBA_OUTLINE_HINTS VALUES ('OL_STOCK_LOW', 'SCM', 1, 1, 0, 'FULL(STOCK)');
INSERT INTO DBA_OUTLINES VALUES ('OL_SHIPMENTS', 'SCM', 'NIGHTLY', 'UNUSED', SYSDATE - INTERVAL 24 DAY, '12.1.0.2.0', 'SELECT S.SHIP_ID, C.NAME FROM SHIPMENTS S, CARRIERS C WHERE C.CARRIER_ID = S.CARRIER_ID', '795E8229451ABD81F1D69ED617F5E837', 'COMPATIBLE', 'ENABLED', 'NORMAL');
INSERT INTO DBA_OUTLINE_HINTS VALUES ('OL_SHIPMENTS', 'SCM', 1, 1, 0, 'LEADING(S C)'), ('OL_SHIPMENTS', 'SCM', 1, 2, 0, 'USE_HASH(C)');
INSERT INTO DBA_SQL_PLAN_BASELINES VALUES (6225722934552123717, 'SQL_2b3c4d5e6f708001', 'SELECT PRODUCT_ID FROM STOCK WHERE QTY < REORDER_LEVEL', 'SQL_PLAN_2qrst4pcww9010a1b2c3d', 'SCM', 'AUTO-CAPTURE', 'SCM', NULL, '12.1.0.2.0', SYSDATE - INTERVAL 23 DAY, SYSDATE - INTERVAL 16 DAY, SYSDATE - INTERVAL 2 DAY, NULL, 'YES', 'YES', 'NO', 'YES', 15, 'SCM_APP', 'REORDER', 537, 462894, 212115, 16647, 1074, 0, 24702, 1074, 537);
INSERT INTO STANDIN_PLAN_LINES VALUES ('SQL_PLAN_2qrst4pcww9010a1b2c3d', 1, 'Plan hash value: 2656961615'),
	('SQL_PLAN_2qrst4pcww9010a1b2c3d', 2, ''),
	('SQL_PLAN_2qrst4pcww9010a1b2c3d', 3, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_2qrst4pcww9010a1b2c3d', 4, '| Id  | Operation                    | Name            | Rows  | Cost (%CPU)|'),
	('SQL_PLAN_2qrst4pcww9010a1b2c3d', 5, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_2qrst4pcww9010a1b2c3d', 6, '|   0 | SELECT STATEMENT             |                 |   100 |    15   (0)|'),
	('SQL_PLAN_2qrst4pcww9010a1b2c3d', 7, '|   1 |  TABLE ACCESS FULL           | STOCK           |   100 |    15   (0)|'),
	('SQL_PLAN_2qrst4pcww9010a1b2c3d', 8, '-----------------------------------------------------------------------------');
INSERT INTO DBA_SQL_PLAN_BASELINES VALUES (6267232806441521800, 'SQL_2b3c4d5e6f708002', 'SELECT S.SHIP_ID, C.NAME FROM SHIPMENTS S, CARRIERS C WHERE C.CARRIER_ID = S.CARRIER_ID', 'SQL_PLAN_2qrst4pcww9021b2c3d4e', 'SCM', 'AUTO-CAPTURE', 'SCM', NULL, '12.1.0.2.0', SYSDATE - INTERVAL 21 DAY, SYSDATE - INTERVAL 12 DAY, SYSDATE - INTERVAL 2 DAY, NULL, 'YES', 'YES', 'NO', 'YES', 60, 'SCM_APP', 'SHIP', 2847, 1059084, 1172964, 28470, 8541, 0, 11388, 5694, 2847);
INSERT INTO STANDIN_PLAN_LINES VALUES ('SQL_PLAN_2qrst4pcww9021b2c3d4e', 1, 'Plan hash value: 1937195259'),
	('SQL_PLAN_2qrst4pcww9021b2c3d4e', 2, ''),
	('SQL_PLAN_2qrst4pcww9021b2c3d4e', 3, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_2qrst4pcww9021b2c3d4e', 4, '| Id  | Operation                    | Name            | Rows  | Cost (%CPU)|'),
	('SQL_PLAN_2qrst4pcww9021b2c3d4e', 5, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_2qrst4pcww9021b2c3d4e', 6, '|   0 | SELECT STATEMENT             |                 |   800 |    60   (0)|'),
	('SQL_PLAN_2qrst4pcww9021b2c3d4e', 7, '|   1 |  HASH JOIN                   |                 |   800 |    60   (0)|'),
	('SQL_PLAN_2qrst4pcww9021b2c3d4e', 8, '|   2 |   TABLE ACCESS FULL          | CARRIERS        |    20 |     3   (0)|'),
	('SQL_PLAN_2qrst4pcww9021b2c3d4e', 9, '|   3 |   TABLE ACCESS FULL          | SHIPMENTS       |   800 |    55   (0)|'),
	('SQL_PLAN_2qrst4pcww9021b2c3d4e', 10, '-----------------------------------------------------------------------------');
INSERT INTO DBA_SQL_PLAN_BASELINES VALUES (6267232806441521800, 'SQL_2b3c4d5e6f708002', 'SELECT S.SHIP_ID, C.NAME FROM SHIPMENTS S, CARRIERS C WHERE C.CARRIER_ID = S.CARRIER_ID', 'SQL_PLAN_2qrst4pcww9022c3d4e5f', 'SCM', 'EVOLVE-CREATED', 'SCM', NULL, '12.1.0.2.0', SYSDATE - INTERVAL 28 DAY, SYSDATE - INTERVAL 16 DAY, SYSDATE - INTERVAL 1 DAY, NULL, 'YES', 'NO', 'NO', 'YES', 75, 'SCM_APP', 'SHIP', 2359, 1431913, 707700, 80206, 0, 0, 25949, 4718, 2359);
INSERT INTO STANDIN_PLAN_LINES VALUES ('SQL_PLAN_2qrst4pcww9022c3d4e5f', 1, 'Plan hash value: 2929245186'),
	('SQL_PLAN_2qrst4pcww9022c3d4e5f', 2, ''),
	('SQL_PLAN_2qrst4pcww9022c3d4e5f', 3, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_2qrst4pcww9022c3d4e5f', 4, '| Id  | Operation                    | Name            | Rows  | Cost (%CPU)|'),
	('SQL_PLAN_2qrst4pcww9022c3d4e5f', 5, '-----------------------------------------------------------------------------'),
	('SQL_PLAN_2qrst4pcww9022c3d4e5f', 6, '|   0 | SELECT STATEMENT             |                 |   800 |    75   (0)|'),
	('SQL_PLAN_2qrst4pcww9022c3d4e5f', 7, '|   1 |  NESTED LOOPS                |                 |   800 |    75   (0)|'),
	('SQL_PLAN_2qrst4pcww9022c3d4e5f', 8, '|   2 |   TABLE ACCESS FULL          | SHIPMENTS       |   800 |    55   (0)|'),
	('SQL_PLAN_2qrst4pcww9022c3d4e5f', 9, '|   3 |   INDEX UNIQUE SCAN          | CARRIERS_PK     |     1 |     0   (0)|'),
	('SQL_PLAN_2qrst4pcww9022c3d4e5f', 10, '-----------------------------------------------------------------------------');

-- The users, with MariaDB grants to match: TUNER may do everything, VIEWER may read and see plans.
CREATE OR REPLACE USER 'TUNER'@'%' IDENTIFIED BY 'tuner';
CREATE OR REPLACE USER 'VIEWER'@'%' IDENTIFIED BY 'viewer';
GRANT ALL PRIVILEGES ON ORCL10.* TO 'TUNER'@'%';
GRANT SELECT ON ORCL10.* TO 'VIEWER'@'%';
GRANT EXECUTE ON FUNCTION ORCL10.SYS_CONTEXT TO 'VIEWER'@'%';
GRANT EXECUTE ON PACKAGE ORCL10.DBMS_XPLAN TO 'VIEWER'@'%';
GRANT EXECUTE ON PACKAGE BODY ORCL10.DBMS_XPLAN TO 'VIEWER'@'%';
GRANT ALL PRIVILEGES ON ORCL11.* TO 'TUNER'@'%';
GRANT SELECT ON ORCL11.* TO 'VIEWER'@'%';
GRANT EXECUTE ON FUNCTION ORCL11.SYS_CONTEXT TO 'VIEWER'@'%';
GRANT EXECUTE ON PACKAGE ORCL11.DBMS_XPLAN TO 'VIEWER'@'%';
GRANT EXECUTE ON PACKAGE BODY ORCL11.DBMS_XPLAN TO 'VIEWER'@'%';
GRANT ALL PRIVILEGES ON ORCL12.* TO 'TUNER'@'%';
GRANT SELECT ON ORCL12.* TO 'VIEWER'@'%';
GRANT EXECUTE ON FUNCTION ORCL12.SYS_CONTEXT TO 'VIEWER'@'%';
GRANT EXECUTE ON PACKAGE ORCL12.DBMS_XPLAN TO 'VIEWER'@'%';
GRANT EXECUTE ON PACKAGE BODY ORCL12.DBMS_XPLAN TO 'VIEWER'@'%';
