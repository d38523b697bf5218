-- Stands in for the accounting system's (Subiekt GT) company database: only what the program reads, with sample data.

-- T-SQL string concatenation, for Frm_Logowanie's ltrim(rtrim(uz_Nazwisko)) + ' ' + ltrim(rtrim(uz_Imie)).
create operator + (leftarg = text, rightarg = text, function = textcat);

create table pd_Uzytkownik (uz_Id int primary key, uz_Imie varchar(50), uz_Nazwisko varchar(50), uz_Haslo varchar(50), uz_Status int);
insert into pd_Uzytkownik values
 (1, 'Jan', 'Kowalski', md5('jan123'), 1),
 (2, 'Anna', 'Nowak', md5('anna123'), 1),
 (3, 'Piotr', 'Wiśniewski', md5('piotr123'), 0);

-- Database-level extended properties behind fn_listextendedproperty.
create table sys_extendedproperty (name varchar(128) primary key, value varchar(255));
insert into sys_extendedproperty values ('inspdm', 'true'), ('nazwa', 'Hurtownia Demo');
create function fn_listextendedproperty(p1 varchar, p2 varchar, p3 varchar, p4 varchar, p5 varchar, p6 varchar, p7 varchar)
returns table(objtype varchar, objname varchar, name varchar, value varchar) language sql as
$$ select null::varchar, null::varchar, name, value from sys_extendedproperty where (p1 is null or name = p1) and p2 is null $$;

create table sl_Magazyn (mag_Id int primary key, mag_Symbol varchar(20), mag_Nazwa varchar(50));
insert into sl_Magazyn values (1, 'MAG', 'Magazyn główny'), (2, 'KRK', 'Magazyn Kraków'), (3, 'SKL', 'Sklep firmowy');

create table sl_GrupaKh (grk_Id int primary key, grk_Nazwa varchar(50));
insert into sl_GrupaKh values (1, 'Hurtownie'), (2, 'Sklepy'), (3, 'Gastronomia');

create table sl_CechaKh (ckh_Id int primary key, ckh_Nazwa varchar(50));
insert into sl_CechaKh values (1, 'Stały klient'), (2, 'VIP');

create table kh__Kontrahent (kh_Id int primary key, kh_Symbol varchar(20), kh_IdGrupa int references sl_GrupaKh);
insert into kh__Kontrahent values (1, 'ALFA', 2), (2, 'BETA', 2), (3, 'GAMMA', 3), (4, 'DELTA', 1), (5, 'OMEGA', 2);

create table kh_CechaKh (ck_IdKhnt int references kh__Kontrahent, ck_IdCecha int references sl_CechaKh, primary key (ck_IdKhnt, ck_IdCecha));
insert into kh_CechaKh values (1, 1), (2, 1), (2, 2), (3, 1), (4, 2);

-- adr_TypAdresu 8: the company's own address; 1: a contractor's address (adr_IdObiektu = kh_Id).
create table adr__Ewid (adr_Id serial primary key, adr_IdObiektu int, adr_TypAdresu int, adr_Nazwa varchar(255), adr_NIP varchar(20));
insert into adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Nazwa, adr_NIP) values
 (null, 8, 'Hurtownia Demo Sp. z o.o.', '123-456-32-18'),
 (1, 1, 'Sklep Alfa Sp. z o.o.', '525-000-11-22'),
 (2, 1, 'Delikatesy Beta', '676-100-20-30'),
 (3, 1, 'Kawiarnia Gamma', '951-200-30-40'),
 (4, 1, 'Hurtownia Delta S.A.', '779-300-40-50'),
 (5, 1, 'Sklep Omega', '894-400-50-60');

create table sl_GrupaTw (grt_Id int primary key, grt_Nazwa varchar(50));
insert into sl_GrupaTw values (1, 'Kawa i herbata'), (2, 'Słodycze'), (3, 'Gadżety');

create table tw__Towar (tw_Id int primary key, tw_Symbol varchar(20), tw_Nazwa varchar(50), tw_Opis varchar(255), tw_IdGrupa int references sl_GrupaTw);
insert into tw__Towar values
 (1, 'KAW-01', 'Kawa ziarnista 1 kg', 'Arabika, palona średnio', 1),
 (2, 'KAW-02', 'Kawa mielona 500 g', 'Mieszanka klasyczna', 1),
 (3, 'HER-01', 'Herbata czarna 100 szt.', 'Ekspresowa', 1),
 (4, 'SLO-01', 'Czekolada gorzka 100 g', '70% kakao', 2),
 (5, 'SLO-02', 'Baton orzechowy', 'Z orzeszkami ziemnymi', 2),
 (6, 'SLO-03', 'Ciastka maślane 300 g', 'Pakowane w kartonik', 2),
 (7, 'GAD-01', 'Kubek firmowy', 'Porcelanowy, z logo', 3),
 (8, 'GAD-02', 'Parasol firmowy', 'Składany, z logo', 3);

-- dok_Typ: 2 sales invoice (FS), 21 receipt (PA), 1 purchase invoice (FZ, not a sale).
create table dok__Dokument (dok_Id int primary key, dok_Typ int, dok_PlatnikId int references kh__Kontrahent,
 dok_OdbiorcaId int references kh__Kontrahent, dok_DataWyst timestamp, dok_MagId int references sl_Magazyn,
 dok_WartBrutto numeric(19,4) default 0);
insert into dok__Dokument (dok_Id, dok_Typ, dok_PlatnikId, dok_OdbiorcaId, dok_DataWyst, dok_MagId) values
 (1, 2, 1, 1, '2024-03-10', 1),
 (2, 2, 2, 2, '2024-11-05', 1),
 (3, 2, 1, 3, '2025-02-14', 1),
 (4, 21, 3, 3, '2025-04-01', 1),
 (5, 1, 4, 4, '2025-05-05', 1),
 (6, 2, 4, 4, '2025-06-20', 2),
 (7, 2, 2, 2, '2025-07-15', 1),
 (8, 2, 5, 5, '2025-09-30', 1),
 (9, 2, 1, 1, '2025-12-01', 1),
 (10, 2, 2, 1, '2026-01-20', 3),
 (11, 2, 3, 3, '2026-02-10', 1);

create table dok_Pozycja (ob_Id serial primary key, ob_DokHanId int references dok__Dokument, ob_TowId int references tw__Towar,
 ob_Ilosc numeric(19,4), ob_WartNetto numeric(19,4), ob_WartBrutto numeric(19,4));
insert into dok_Pozycja (ob_DokHanId, ob_TowId, ob_Ilosc, ob_WartNetto, ob_WartBrutto)
select d, t, q, q * cena, round(q * cena * 1.23, 2) from (values
 (1, 1, 5), (1, 4, 20), (2, 2, 10), (2, 3, 4), (3, 1, 2), (3, 6, 10), (4, 2, 4), (4, 5, 40), (5, 1, 50),
 (6, 1, 20), (6, 3, 30), (7, 4, 30), (7, 6, 5), (8, 1, 1), (9, 1, 10), (9, 2, 2), (10, 3, 10), (10, 5, 20),
 (11, 6, 25), (11, 2, 6)) p(d, t, q)
join (values (1, 60.00), (2, 25.00), (3, 15.00), (4, 5.00), (5, 2.50), (6, 8.00), (7, 12.00), (8, 30.00)) c(tc, cena) on tc = t
order by d, t;
update dok__Dokument set dok_WartBrutto = s.b
from (select ob_DokHanId, sum(ob_WartBrutto) b from dok_Pozycja group by ob_DokHanId) s where s.ob_DokHanId = dok_Id;

-- Host procedures the lookups fill from.
create function sp_knt_CechaSlownikPobierz() returns table(ckh_Id int, ckh_Nazwa varchar) language sql as
$$ select ckh_Id, ckh_Nazwa from sl_CechaKh order by ckh_Nazwa $$;
create function sp_knt_GrupaSlownikPobierz() returns table(grk_Id int, grk_Nazwa varchar) language sql as
$$ select grk_Id, grk_Nazwa from sl_GrupaKh order by grk_Nazwa $$;
create function sp_mag_MagazynPobierz() returns table(mag_Id int, mag_Symbol varchar, mag_Nazwa varchar) language sql as
$$ select mag_Id, mag_Symbol, mag_Nazwa from sl_Magazyn order by mag_Symbol $$;
-- Id 0: every goods group; otherwise only that group.
create function sp_twr_GrupaSlownikPobierz(Id int) returns table(grt_Id int, grt_Nazwa varchar) language sql as
$$ select grt_Id, grt_Nazwa from sl_GrupaTw where coalesce(Id, 0) in (0, grt_Id) order by grt_Nazwa $$;
