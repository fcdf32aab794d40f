insert into users values (11, 'ann', 'pw11', 'C11', 'F11'), (12, 'bob', 'pw12', 'C12', 'F12'), (13, 'O''Brien', 'pw13', null, null);
