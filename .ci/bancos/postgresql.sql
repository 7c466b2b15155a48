-- Loopback-only database of the integration agent's runs and tests (PostgreSQL), run as agente.
DROP TABLE IF EXISTS vendas;
CREATE TABLE vendas (id INT PRIMARY KEY, produto VARCHAR(40), valor NUMERIC(12,2), data DATE);
INSERT INTO vendas VALUES (1, 'LEITE', 5.00, '2024-05-02'), (2, 'PAO', 7.50, '2024-05-02');
