-- Sample data of the demo company (firma_demo) in the loyalty programme's own tables; start.sh loads it after
-- src/ProgramLojalnosciowy3/BazaDanych.sql.
-- Dane przykładowe: dwie pule z nagrodami i zatwierdzony, przeliczony program w puli PROMO
insert into zzs_loh_Pula (pu_symbol, pu_mag_id) values ('GLOWNA', 1), ('PROMO', 2);
insert into zzs_loh_Nagroda (na_pu_id, na_tw_id, na_punkty) values (1, 7, 20), (1, 8, 50), (2, 7, 10), (2, 4, 5);
select zzs_loh_DodajProgram('Zimowa promocja kawy', 'KAWA2025', 'Punkty za kawę i słodycze dla stałych klientów sklepów', 1, 2, 1, 2,
 false, '2025-01-01', '2025-12-31', 1::smallint, 'Grupie towarów', 100);
select zzs_loh_DodajPolityke(1, 0, 1, false, false, 50, 1, false, 0, 'Wartości', 'Netto', 'Wartości');
select zzs_loh_DodajPolityke(1, 0, 2, true, false, 10, 2, true, 20, 'Ilości', 'Netto', 'Ilości');
select zzs_loh_ZmienStan(1);
select zzs_loh_PrzeliczPunkty(1);
