-- Loopback-only database of the integration agent's runs and tests (Firebird), run as SYSDBA.
CREATE OR ALTER USER agente PASSWORD 'agente';
RECREATE TABLE vendas (id INT NOT NULL PRIMARY KEY, produto VARCHAR(40), valor DECIMAL(12,2), data DATE);
INSERT INTO vendas VALUES (1, 'SABAO', 3.20, '2024-05-02');
INSERT INTO vendas VALUES (2, 'OLEO', 8.90, '2024-05-02');
INSERT INTO vendas VALUES (3, 'SAL', 1.10, '2024-05-03');
INSERT INTO vendas VALUES (4, 'ACUCAR', 4.80, '2024-05-03');
GRANT SELECT ON vendas TO agente;
COMMIT;
