-- 结算申请单数据库 (SQLite stands in for SQL Server): sqlite3 leapply.db < src/schema.sql
-- Empty text is stored as '' (the browse filters test ltrim(rtrim(col))='').

Create Table leapply (
  leapply_idno text primary key, leapply_no text default '', leapply_conno text default '',
  leapply_applier text default '', leapply_iphone text default '', leapply_applidate text default '',
  leapply_reason integer default -1, leapply_ctno text default '', leapply_phones text default '',
  leapply_sales text default '', leapply_facturer text default '', leapply_model text default '',
  leapply_type text default '', leapply_machine text default '', leapply_buydate text default '',
  leapply_price real default 0, leapply_saleway integer default -1, leapply_term real default 0,
  leapply_margin real default 0, leapply_leftrisk real default 0, leapply_elrefund real default 0,
  leapply_tolrefund real default 0, leapply_owehead real default 0, leapply_owebank real default 0,
  leapply_owecompany real default 0, leapply_owedamage real default 0, leapply_owemonthagent real default 0,
  leapply_oweacces real default 0, leapply_owecpcost real default 0, leapply_othercost real default 0,
  leapply_owetotal real default 0, leapply_ret integer default -1, leapply_totmoney real default 0,
  leapply_leveleval integer default -1, leapply_levelderi text default '',
  leapply_setmenber text default '', leapply_auditdate text default '', leapply_auditopion text default '',
  leapply_partper text default '', leapply_partdate text default '', leapply_parttext text default '',
  leapply_busdepart text default '', leapply_busauditdate text default '', leapply_busauditop text default '',
  leapply_accout text default '', leapply_accauditdate text default '', leapply_auutopin text default '',
  leapply_accdit text default '', leapply_ditaudate text default '', leapply_ditopion text default '',
  leapply_itemger text default '', leapply_itemdate text default '',
  leapply_manager text default '', leapply_manaaudate text default '',
  leapply_state integer default 0, leapply_note text default ''
);

Create Table code (code_id text, code_seq integer, code_value1 text, code_value2 text default '');
Create Table employe (employe_no text primary key, employe_name text, employe_phone text default '');
Create Table customer (customer_no text primary key, customer_name text, customer_phone text default '');
Create Table busine (busine_no text primary key, busine_name text);
Create Table factory (factory_no text primary key, factory_name text);
Create Table emginetype (emginetype_no text primary key, emginetype_name text, emginetype_factory text default '');
Create Table type (type_no text primary key, type_name text, type_model text default '');
-- 机型的选择清单按机种的厂家限定
Create View typelist As Select type_no, type_name, emginetype_factory From type Left Join emginetype On emginetype_no = type_model;
Create Table wholeman (wholeman_machine text primary key, wholeman_contract text default '');

-- 合同 (contract_no 不分大小写,如 SQL Server)
Create Table contract (
  contract_no text collate nocase primary key, contract_customer text default '', contract_sales text default '',
  contract_factory text default '', contract_model text default '', contract_type text default '',
  contract_machine text default '', contract_buydate text default '', contract_saleway integer default 0,
  contract_price real default 0, contract_term real default 0, contract_margin real default 0,
  contract_leftrisk real default 0, contract_owehead real default 0, contract_owebank real default 0,
  contract_owemonthagent real default 0, contract_othercost real default 0, contract_cpcost real default 0,
  contract_states integer default 0, contract_business text default '', contract_access text default '',
  contract_sub text default '', contract_finace text default '', contract_general text default '',
  contract_refoundtotal real default 0, contract_paythetotal real default 0
);
-- 维修结算单:机器的欠配件款
Create Table tserclose (tserclose_no text primary key, tserclose_machine text, tserclose_oweamount real default 0);

Create Table mailbox (mailbox_sender text, mailbox_frmid text, mailbox_text text, mailbox_time text);
Create Table inforecord (inforecord_sender text, inforecord_frmid text, inforecord_title text, inforecord_text text, inforecord_time text);

-- 注册表:编号对应的表及栏位(标题,顺序;reg_kind A 金额 P 单价 Q 数量 D 日期)
Create Table sysreg (reg_frmid text, reg_table text, reg_column text, reg_caption text, reg_seq integer, reg_kind text default '');
Insert Into sysreg Values
  ('D18001000','[leapply]','leapply_no','结算单号',1,''), ('D18001000','[leapply]','leapply_conno','合同单号',2,''),
  ('D01000100','contract','contract_no','合同单号',1,''), ('D01000100','contract','contract_customer','客户',2,''),
  ('B02000000','employe','employe_no','员工编号',1,''), ('B02000000','employe','employe_name','员工姓名',2,''),
  ('B01010000','customer','customer_no','客户编号',1,''), ('B01010000','customer','customer_name','客户名称',2,''),
  ('V01010000','wholeman','wholeman_machine','机号',1,''),
  ('B04011000','emginetype','emginetype_no','机种编号',1,''), ('B04011000','emginetype','emginetype_name','机种',2,''),
  ('B04012000','typelist','type_no','机型编号',1,''), ('B04012000','typelist','type_name','机型',2,''),
  ('B04016000','factory','factory_no','厂家编号',1,''), ('B04016000','factory','factory_name','生产厂家',2,''),
  ('D18000800','[leapply]','leapply_no','结算单号',1,''), ('D18000800','[leapply]','leapply_conno','合同单号',2,''),
  ('D18000800','[leapply]','leapply_ctno','客户',3,''), ('D18000800','[leapply]','leapply_applier','申请人',4,''),
  ('D18000800','[leapply]','leapply_applidate','申请日期',5,'D'), ('D18000800','[leapply]','leapply_saleway','销售方式',6,''),
  ('D18000800','[leapply]','leapply_state','当前状态',7,''), ('D18000800','[leapply]','leapply_tolrefund','应退款合计',8,'A'),
  ('D18000800','[leapply]','leapply_owetotal','客户欠款合计',9,'A'), ('D18000800','[leapply]','leapply_totmoney','实际欠退总金额',10,'A');

-- 下拉框的代码,按 code_seq 的顺序(各窗体以位置判断)
Insert Into code (code_id, code_seq, code_value1, code_value2) Values
  ('leapply_state',0,'待申报',''), ('leapply_state',1,'已申报',''), ('leapply_state',2,'已审核',''), ('leapply_state',3,'作废',''),
  ('saletype',0,'全款',''), ('saletype',1,'分期',''), ('saletype',2,'融资公司按揭',''), ('saletype',3,'银行按揭',''),
  ('leapply_ret',0,'应退',''), ('leapply_ret',1,'应欠',''),
  ('leapply_leveleval',0,'A',''), ('leapply_leveleval',1,'B',''), ('leapply_leveleval',2,'C',''),
  ('leapply_reason',0,'合同到期',''), ('leapply_reason',1,'提前还清',''), ('leapply_reason',2,'退机',''),
  ('D18000800',0,'结算申请单','D18000100');
