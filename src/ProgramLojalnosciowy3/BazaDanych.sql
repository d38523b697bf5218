-- Obiekty bazy danych programu lojalnościowego (tabele i procedury zzs_loh_*) w zwykłej postaci dla PostgreSQL,
-- na którym działa zastępczy serwer SQL (stubs/SqlServer). Procedury są funkcjami o tych samych nazwach i parametrach
-- (bez @), jakich używa program. Zaszyfrowany skrypt instalacyjny programu (ProgramLojalnosciowy3S.sql) nie należy
-- do repozytorium. Plik ładuje stubs/SqlServer/start.sh do bazy firmy, po schemacie systemu (host.sql); dane przykładowe
-- firmy demonstracyjnej (pule, nagrody, program) są w stubs/SqlServer/sample.sql, ładowanym po tym pliku.

-- Pule punktów (pu_mag_id: magazyn wydania nagród)
create table zzs_loh_Pula (pu_id serial primary key, pu_symbol varchar(20) not null unique, pu_mag_id int not null);

-- Programy: prl_stan 0 niezatwierdzony, 1 zatwierdzony, 2 dezaktywowany; prl_platnikodbiorca false płatnik, true odbiorca;
-- prl_ograniczenietyp 0 towar, 1 grupa towarów, 2 brak; prl_grk_id/prl_ckh_id/prl_mag_id puste lub 0: bez ograniczenia
create table zzs_loh_Program (prl_id serial primary key, prl_nazwa varchar(100) not null, prl_symbol varchar(30) not null unique,
 prl_opis varchar(255), prl_stan smallint not null default 0, prl_mag_id int, prl_grk_id int, prl_ckh_id int,
 prl_pu_id int references zzs_loh_Pula, prl_platnikodbiorca boolean not null default false, prl_dataod timestamp, prl_datado timestamp,
 prl_ograniczenietyp int not null default 0, prl_ograniczenietypnazwa varchar(50), prl_wartoscdok numeric(19,4) not null default 0,
 prl_kategoriadok int, prl_politykazmiana boolean not null default false, prl_timestamp timestamp not null default now());

-- Polityki: po_tw_id 0 = bez towaru, po_grt_id -1 = bez grupy (oba: wszystkie towary);
-- po_rodzaj/po_rodzajogr false wartość, true ilość; po_cena false netto, true brutto
create table zzs_loh_Polityka (po_id serial primary key, po_prl_id int not null references zzs_loh_Program,
 po_tw_id int not null, po_grt_id int not null, po_rodzaj boolean not null, po_rodzajnazwa varchar(50), po_cena boolean not null,
 po_cenanazwa varchar(50), po_wartosc numeric(19,4) not null, po_punkty int not null,
 po_rodzajogr boolean not null, po_rodzajogrnazwa varchar(50), po_wartoscogr numeric(19,4) not null default 0);

create table zzs_loh_Nagroda (na_id serial primary key, na_pu_id int not null references zzs_loh_Pula, na_tw_id int not null,
 na_punkty int not null, logo bytea, unique (na_pu_id, na_tw_id));

-- Punkty naliczone przez program kontrahentowi (zastępowane przy każdym przeliczeniu)
create table zzs_loh_Naliczenie (nl_prl_id int not null references zzs_loh_Program, nl_kh_id int not null,
 nl_pu_id int not null references zzs_loh_Pula, nl_punkty int not null, primary key (nl_prl_id, nl_kh_id));

-- Dziennik wydań nagród i nagrody każdego wydania (towar i punkty z chwili wydania)
create table zzs_loh_Dziennik (dz_id serial primary key, dz_data timestamp not null, dz_pu_id int not null references zzs_loh_Pula,
 dz_kh_id int not null, dz_punkty int not null);
create table zzs_loh_DziennikNagroda (dn_dz_id int not null references zzs_loh_Dziennik, dn_na_id int not null,
 dn_tw_id int not null, dn_punkty int not null);

-- Punkty kontrahenta w puli: naliczone minus wydane
create view zzs_loh_KontrahentPunkty as
select kp_kh_id, kp_pu_id, sum(kp_punkty)::int kp_punkty from (
 select nl_kh_id, nl_pu_id, nl_punkty from zzs_loh_Naliczenie
 union all select dz_kh_id, dz_pu_id, -dz_punkty from zzs_loh_Dziennik) x(kp_kh_id, kp_pu_id, kp_punkty)
group by kp_kh_id, kp_pu_id;

create table zzs_loh_Parametr (pa_nazwa varchar(50) primary key, pa_wartosc varchar(50));
insert into zzs_loh_Parametr values ('Sfera', 'Nie'), ('WZCzyRW', 'WZ');

create table zzs_loh_Wariant (wa_id serial primary key, wa_grid int not null, wa_uz_id int not null, wa_nazwa varchar(100) not null,
 wa_uklad text, unique (wa_grid, wa_uz_id, wa_nazwa));

-- Programy
create view zzs_loh_ProgramLista as
select p.*, (case p.prl_stan when 0 then 'Niezatwierdzony' when 1 then 'Zatwierdzony' else 'Dezaktywowany' end)::varchar stannazwa,
 g.grk_Nazwa grupa, c.ckh_Nazwa cecha, u.pu_symbol
from zzs_loh_Program p left join sl_GrupaKh g on g.grk_Id = p.prl_grk_id left join sl_CechaKh c on c.ckh_Id = p.prl_ckh_id
 left join zzs_loh_Pula u on u.pu_id = p.prl_pu_id;

create function zzs_loh_PobierzProgramLista() returns setof zzs_loh_ProgramLista language sql as
$$ select * from zzs_loh_ProgramLista order by prl_id $$;

create function zzs_loh_DodajProgram(Nazwa varchar, Symbol varchar, Opis varchar, magId int, grkId int, ckhId int, PulaId int,
 PlatnikOdbiorca boolean, DataOd timestamp, DataDo timestamp, OgraniczenieTyp smallint, OgraniczenieTypNazwa varchar, WartoscDok numeric)
returns int language sql as $$
with n as (insert into zzs_loh_Program (prl_nazwa, prl_symbol, prl_opis, prl_mag_id, prl_grk_id, prl_ckh_id, prl_pu_id,
  prl_platnikodbiorca, prl_dataod, prl_datado, prl_ograniczenietyp, prl_ograniczenietypnazwa, prl_wartoscdok)
 select Nazwa, Symbol, Opis, magId, grkId, ckhId, PulaId, PlatnikOdbiorca, DataOd, DataDo, OgraniczenieTyp, OgraniczenieTypNazwa, WartoscDok
 where not exists (select 1 from zzs_loh_Program where upper(prl_symbol) = upper(Symbol)) returning 1)
select count(*)::int from n $$;

create function zzs_loh_EdytujProgram(ProgramId int, Nazwa varchar, Symbol varchar, Opis varchar, magId int, grkId int, ckhId int,
 PulaId int, PlatnikOdbiorca boolean, DataOd timestamp, DataDo timestamp, OgraniczenieTyp smallint, OgraniczenieTypNazwa varchar,
 WartoscDok numeric)
returns int language sql as $$
with u as (update zzs_loh_Program set prl_nazwa = Nazwa, prl_symbol = Symbol, prl_opis = Opis, prl_mag_id = magId, prl_grk_id = grkId,
  prl_ckh_id = ckhId, prl_pu_id = PulaId, prl_platnikodbiorca = PlatnikOdbiorca, prl_dataod = DataOd, prl_datado = DataDo,
  prl_ograniczenietyp = OgraniczenieTyp, prl_ograniczenietypnazwa = OgraniczenieTypNazwa, prl_wartoscdok = WartoscDok, prl_timestamp = now()
 where prl_id = ProgramId
  and not exists (select 1 from zzs_loh_Program where upper(prl_symbol) = upper(Symbol) and prl_id <> ProgramId) returning 1)
select count(*)::int from u $$;

-- 0 -> 1 (zatwierdzony), 1 -> 2 (dezaktywowany); dezaktywowany zostaje
create function zzs_loh_ZmienStan(ProgramId int, out Stan int) language sql as
$$ update zzs_loh_Program set prl_stan = least(prl_stan + 1, 2), prl_timestamp = now() where prl_id = ProgramId returning prl_stan::int $$;

create function zzs_loh_PowielProgram(ProgramId int, Symbol varchar, Nazwa varchar) returns int language sql as $$
with n as (insert into zzs_loh_Program (prl_nazwa, prl_symbol, prl_opis, prl_mag_id, prl_grk_id, prl_ckh_id, prl_pu_id,
  prl_platnikodbiorca, prl_dataod, prl_datado, prl_ograniczenietyp, prl_ograniczenietypnazwa, prl_wartoscdok, prl_kategoriadok)
 select Nazwa, Symbol, prl_opis, prl_mag_id, prl_grk_id, prl_ckh_id, prl_pu_id, prl_platnikodbiorca, prl_dataod, prl_datado,
  prl_ograniczenietyp, prl_ograniczenietypnazwa, prl_wartoscdok, prl_kategoriadok from zzs_loh_Program
 where prl_id = ProgramId and not exists (select 1 from zzs_loh_Program where upper(prl_symbol) = upper(Symbol)) returning prl_id),
k as (insert into zzs_loh_Polityka (po_prl_id, po_tw_id, po_grt_id, po_rodzaj, po_rodzajnazwa, po_cena, po_cenanazwa, po_wartosc,
  po_punkty, po_rodzajogr, po_rodzajogrnazwa, po_wartoscogr)
 select n.prl_id, po_tw_id, po_grt_id, po_rodzaj, po_rodzajnazwa, po_cena, po_cenanazwa, po_wartosc, po_punkty, po_rodzajogr,
  po_rodzajogrnazwa, po_wartoscogr from n, zzs_loh_Polityka where po_prl_id = ProgramId)
select count(*)::int from n $$;

-- Polityki
create view zzs_loh_PolitykaLista as
select o.*, coalesce(t.tw_Symbol, '')::varchar tw_symbol, coalesce(g.grt_Nazwa, '')::varchar grt_nazwa
from zzs_loh_Polityka o left join tw__Towar t on t.tw_Id = o.po_tw_id left join sl_GrupaTw g on g.grt_Id = o.po_grt_id;

create function zzs_loh_PobierzPolitykaLista(ProgramId int) returns setof zzs_loh_PolitykaLista language sql as
$$ select * from zzs_loh_PolitykaLista where po_prl_id = ProgramId order by po_id $$;

create function zzs_loh_DodajPolityke(ProgramId int, TowarId int, GrupaTwId int, Rodzaj boolean, Cena boolean, Wartosc numeric,
 Punkty int, RodzajOgr boolean, WartoscOgr numeric, RodzajNazwa varchar, CenaNazwa varchar, RodzajOgrNazwa varchar)
returns int language sql as $$
with n as (insert into zzs_loh_Polityka (po_prl_id, po_tw_id, po_grt_id, po_rodzaj, po_rodzajnazwa, po_cena, po_cenanazwa,
  po_wartosc, po_punkty, po_rodzajogr, po_rodzajogrnazwa, po_wartoscogr)
 select ProgramId, TowarId, GrupaTwId, Rodzaj, RodzajNazwa, Cena, CenaNazwa, Wartosc, Punkty, RodzajOgr, RodzajOgrNazwa, WartoscOgr
 where not exists (select 1 from zzs_loh_Polityka where po_prl_id = ProgramId and po_tw_id = TowarId and po_grt_id = GrupaTwId)
 returning po_prl_id),
z as (update zzs_loh_Program set prl_politykazmiana = true, prl_timestamp = now() where prl_id in (select po_prl_id from n))
select count(*)::int from n $$;

create function zzs_loh_EdytujPolityke(PolitykaId int, ProgramId int, TowarId int, GrupaTwId int, Rodzaj boolean, Cena boolean,
 Wartosc numeric, Punkty int, RodzajOgr boolean, WartoscOgr numeric, RodzajNazwa varchar, CenaNazwa varchar, RodzajOgrNazwa varchar)
returns int language sql as $$
with u as (update zzs_loh_Polityka set po_tw_id = TowarId, po_grt_id = GrupaTwId, po_rodzaj = Rodzaj, po_rodzajnazwa = RodzajNazwa,
  po_cena = Cena, po_cenanazwa = CenaNazwa, po_wartosc = Wartosc, po_punkty = Punkty, po_rodzajogr = RodzajOgr,
  po_rodzajogrnazwa = RodzajOgrNazwa, po_wartoscogr = WartoscOgr
 where po_id = PolitykaId and po_prl_id = ProgramId and not exists (select 1 from zzs_loh_Polityka
  where po_prl_id = ProgramId and po_tw_id = TowarId and po_grt_id = GrupaTwId and po_id <> PolitykaId) returning po_prl_id),
z as (update zzs_loh_Program set prl_politykazmiana = true, prl_timestamp = now() where prl_id in (select po_prl_id from u))
select count(*)::int from u $$;

create function zzs_loh_UsunPolityke(ProgramId int, PolitykaId int) returns int language sql as $$
with d as (delete from zzs_loh_Polityka where po_id = PolitykaId and po_prl_id = ProgramId returning po_prl_id),
z as (update zzs_loh_Program set prl_politykazmiana = true, prl_timestamp = now() where prl_id in (select po_prl_id from d))
select count(*)::int from d $$;

-- Przeliczenie punktów programu od nowa (poprzednie naliczenie programu jest zastępowane) z dokumentów sprzedaży
-- (FS 2, PA 21) z okresu i magazynu programu, o wartości brutto co najmniej prl_wartoscdok, płatnika lub odbiorcy z grupy
-- i cechy programu. Dla każdej polityki i kontrahenta: suma wartości (netto/brutto) lub ilości pozycji towaru, grupy
-- albo wszystkich towarów; gdy suma wg ograniczenia osiąga po_wartoscogr, punkty = całe krotności po_wartosc * po_punkty.
create function zzs_loh_PrzeliczPunkty(ProgramId int) returns int language sql as $$
delete from zzs_loh_Naliczenie where nl_prl_id = ProgramId;
insert into zzs_loh_Naliczenie (nl_prl_id, nl_kh_id, nl_pu_id, nl_punkty)
select ProgramId, kh, pu, sum(pkt) from (
 select k.kh_Id kh, p.prl_pu_id pu,
  case when sum(case when o.po_rodzajogr then b.ob_Ilosc when o.po_cena then b.ob_WartBrutto else b.ob_WartNetto end) >= o.po_wartoscogr
   then floor(sum(case when o.po_rodzaj then b.ob_Ilosc when o.po_cena then b.ob_WartBrutto else b.ob_WartNetto end) / o.po_wartosc)::int
    * o.po_punkty else 0 end pkt
 from zzs_loh_Program p
 join dok__Dokument d on d.dok_Typ in (2, 21) and d.dok_DataWyst >= p.prl_dataod and d.dok_DataWyst < p.prl_datado + interval '1 day'
  and coalesce(p.prl_mag_id, 0) in (0, d.dok_MagId) and d.dok_WartBrutto >= p.prl_wartoscdok
 join kh__Kontrahent k on k.kh_Id = case when p.prl_platnikodbiorca then d.dok_OdbiorcaId else d.dok_PlatnikId end
 join dok_Pozycja b on b.ob_DokHanId = d.dok_Id
 join tw__Towar t on t.tw_Id = b.ob_TowId
 join zzs_loh_Polityka o on o.po_prl_id = p.prl_id
  and case when o.po_tw_id > 0 then t.tw_Id = o.po_tw_id when o.po_grt_id > 0 then t.tw_IdGrupa = o.po_grt_id else true end
 where p.prl_id = ProgramId and coalesce(p.prl_grk_id, 0) in (0, k.kh_IdGrupa)
  and (coalesce(p.prl_ckh_id, 0) = 0 or exists (select 1 from kh_CechaKh where ck_IdKhnt = k.kh_Id and ck_IdCecha = p.prl_ckh_id))
 group by k.kh_Id, p.prl_id, o.po_id) x
group by kh, pu having sum(pkt) > 0;
update zzs_loh_Program set prl_politykazmiana = false, prl_timestamp = now() where prl_id = ProgramId;
select count(*)::int from zzs_loh_Naliczenie where nl_prl_id = ProgramId $$;

-- Pule i nagrody
create function zzs_loh_PobierzPule() returns setof zzs_loh_Pula language sql as $$ select * from zzs_loh_Pula order by pu_id $$;

create function zzs_loh_PobierzNagrodaLista(PulaId int)
returns table(na_id int, na_tw_id int, symbol varchar, nazwa varchar, opis varchar, logo bytea, na_punkty int) language sql as
$$ select na_id, na_tw_id, tw_Symbol, tw_Nazwa, tw_Opis, logo, na_punkty from zzs_loh_Nagroda join tw__Towar on tw_Id = na_tw_id
 where na_pu_id = PulaId order by tw_Symbol $$;

create function zzs_loh_DodajNagrode(PulaId int, TowarId int, Punkty int) returns int language sql as $$
with n as (insert into zzs_loh_Nagroda (na_pu_id, na_tw_id, na_punkty) select PulaId, TowarId, Punkty
 where not exists (select 1 from zzs_loh_Nagroda where na_pu_id = PulaId and na_tw_id = TowarId) returning 1)
select count(*)::int from n $$;

create function zzs_loh_EdytujNagrode(NagrodaId int, PulaId int, Punkty int) returns int language sql as $$
with u as (update zzs_loh_Nagroda set na_punkty = Punkty where na_id = NagrodaId and na_pu_id = PulaId returning 1)
select count(*)::int from u $$;

create function zzs_loh_UsunNagrode(NagrodaId int, PulaId int) returns int language sql as $$
with d as (delete from zzs_loh_Nagroda where na_id = NagrodaId and na_pu_id = PulaId returning 1) select count(*)::int from d $$;

create function zzs_loh_PobierzNagrodyDoWydania(PulaId int)
returns table(na_id int, tw_id int, tw_symbol varchar, tw_nazwa varchar, tw_opis varchar, na_punkty int, wydaj boolean) language sql as
$$ select na_id, tw_Id, tw_Symbol, tw_Nazwa, tw_Opis, na_punkty, false from zzs_loh_Nagroda join tw__Towar on tw_Id = na_tw_id
 where na_pu_id = PulaId order by na_punkty, tw_Symbol $$;

create function zzs_loh_PobierzTowarLista() returns table(tw_id int, tw_symbol varchar, tw_nazwa varchar, tw_opis varchar) language sql as
$$ select tw_Id, tw_Symbol, tw_Nazwa, tw_Opis from tw__Towar order by tw_Symbol $$;

-- Kontrahenci i wydawanie nagród
create function zzs_loh_PobierzKontrahentPunktLista()
returns table(kp_kh_id int, kh_symbol varchar, adr_nazwa varchar, kp_punkty int) language sql as
$$ select k.kh_Id, k.kh_Symbol, a.adr_Nazwa, coalesce((select sum(kp_punkty) from zzs_loh_KontrahentPunkty where kp_kh_id = k.kh_Id), 0)::int
 from kh__Kontrahent k left join adr__Ewid a on a.adr_IdObiektu = k.kh_Id and a.adr_TypAdresu = 1 order by k.kh_Symbol $$;

create function zzs_loh_PobierzKontrahentPunktPula(KhId int)
returns table(kp_kh_id int, kp_pu_id int, pu_symbol varchar, kp_punkty int) language sql as
$$ select KhId, pu_id, pu_symbol, coalesce(kp_punkty, 0) from zzs_loh_Pula
 left join zzs_loh_KontrahentPunkty on kp_pu_id = pu_id and kp_kh_id = KhId order by pu_id $$;

create function zzs_loh_DodajWpisDoDziennika(Data timestamp, PulaId int, KhId int, Punkty int) returns int language sql as
$$ insert into zzs_loh_Dziennik (dz_data, dz_pu_id, dz_kh_id, dz_punkty) values (Data, PulaId, KhId, Punkty) returning dz_id $$;

create function zzs_loh_ZapiszNagrodeDoDziennika(DzId int, NaId int) returns int language sql as $$
with n as (insert into zzs_loh_DziennikNagroda (dn_dz_id, dn_na_id, dn_tw_id, dn_punkty)
 select DzId, na_id, na_tw_id, na_punkty from zzs_loh_Nagroda where na_id = NaId returning 1)
select count(*)::int from n $$;

create function zzs_loh_PobierzNagrodaDziennik(DzId int) returns table(symbol varchar, nazwa varchar, opis varchar, punkty int) language sql as
$$ select tw_Symbol, tw_Nazwa, tw_Opis, dn_punkty from zzs_loh_DziennikNagroda join tw__Towar on tw_Id = dn_tw_id
 where dn_dz_id = DzId order by tw_Symbol $$;

create function zzs_loh_PobierzDziennikKontrahenta(KhId int)
returns table(dz_id int, dz_data timestamp, pu_symbol varchar, dz_punkty int) language sql as
$$ select dz_id, dz_data, pu_symbol, dz_punkty from zzs_loh_Dziennik join zzs_loh_Pula on pu_id = dz_pu_id
 where dz_kh_id = KhId order by dz_data desc, dz_id desc $$;

-- Parametry i warianty siatek
create function zzs_loh_PobierzParametry() returns setof zzs_loh_Parametr language sql as
$$ select * from zzs_loh_Parametr order by pa_nazwa $$;

create function zzs_loh_ZapiszParametr(Nazwa varchar, Wartosc varchar) returns int language sql as $$
with u as (update zzs_loh_Parametr set pa_wartosc = Wartosc where pa_nazwa = Nazwa returning 1) select count(*)::int from u $$;

create function zzs_loh_PobierzWarianty(Grid int, UzId int) returns table(wa_id int, wa_nazwa varchar, wa_uklad text) language sql as
$$ select wa_id, wa_nazwa, wa_uklad from zzs_loh_Wariant where wa_grid = Grid and wa_uz_id = UzId order by wa_nazwa $$;

-- Nadpisany wariant dostaje nowe wa_id: największe wa_id ma wariant zapisany ostatnio (Cl_Wariant.Zaladuj).
create function zzs_loh_ZapiszWariant(Grid int, UzId int, Nazwa varchar, Uklad text) returns int language sql as $$
insert into zzs_loh_Wariant (wa_grid, wa_uz_id, wa_nazwa, wa_uklad) values (Grid, UzId, Nazwa, Uklad)
on conflict (wa_grid, wa_uz_id, wa_nazwa) do update set wa_uklad = excluded.wa_uklad, wa_id = excluded.wa_id returning wa_id $$;

create function zzs_loh_UsunWariant(WariantId int) returns int language sql as
$$ delete from zzs_loh_Wariant where wa_id = WariantId; select 1 $$;
