-- 黄历表，rq 为日期 yyyy-MM-dd
create table t_hl(rq text primary key, nn text, cong text, yi text, ji text);
