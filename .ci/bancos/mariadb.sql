-- Loopback-only database of the integration agent's runs and tests (MariaDB).
CREATE DATABASE IF NOT EXISTS ralsavik;
CREATE USER IF NOT EXISTS 'agente'@'localhost' IDENTIFIED BY 'agente';
CREATE USER IF NOT EXISTS 'agente'@'127.0.0.1' IDENTIFIED BY 'agente';
GRANT SELECT ON ralsavik.* TO 'agente'@'localhost';
GRANT SELECT ON ralsavik.* TO 'agente'@'127.0.0.1';
USE ralsavik;

DROP TABLE IF EXISTS vendas;
CREATE TABLE vendas (id INT PRIMARY KEY, produto VARCHAR(40), valor DECIMAL(12,2), data DATE);
INSERT INTO vendas VALUES (1, 'ARROZ', 10.50, '2024-05-02'), (2, 'FEIJAO', 20.25, '2024-05-02'),
    (3, 'CAFE', 15.00, '2024-05-03');

-- Cash registers read by CustomQueryController.GetMovDetSys (origem "caixa").
DROP TABLE IF EXISTS caixas, usuario, conf_caixa_loja, conf_caixa_loja_tipospgto, tipospgto, movment, planocontas;
CREATE TABLE usuario (usuario_id INT PRIMARY KEY, nome VARCHAR(40));
CREATE TABLE caixas (caixas_id INT PRIMARY KEY, caixa INT, usuario_id INT, filial_id INT);
CREATE TABLE conf_caixa_loja (conf_caixa_loja_id INT PRIMARY KEY, caixas_id INT, filfisica_id INT,
    dtInicial DATETIME, dtfinal DATETIME, dtapagado DATETIME);
CREATE TABLE tipospgto (tipospgto_id INT PRIMARY KEY, descricao VARCHAR(40));
CREATE TABLE conf_caixa_loja_tipospgto (conf_caixa_loja_id INT, tipospgto_id INT, filfisica_id INT,
    valor_apurado DECIMAL(12,2), valor_computado DECIMAL(12,2));
CREATE TABLE planocontas (planocontas_id INT PRIMARY KEY, codigo VARCHAR(20));
CREATE TABLE movment (movment_id INT PRIMARY KEY, filial_id INT, usuario_id INT, planocontas_id INT,
    data_hora DATETIME, descr VARCHAR(60), valor_tot DECIMAL(12,2), cancelado CHAR(1), oper INT,
    fornece_id INT, clientes_id INT, num_caixa INT);
INSERT INTO usuario VALUES (1, 'ANA');
INSERT INTO caixas VALUES (1, 3, 1, 1);
INSERT INTO conf_caixa_loja VALUES (10, 1, 1, '2024-05-02 08:00:00', '2024-05-02 18:00:00', NULL),
    (11, 1, 1, '2024-05-03 08:00:00', NULL, NULL);
INSERT INTO tipospgto VALUES (1, 'DINHEIRO'), (2, 'CARTAO');
INSERT INTO conf_caixa_loja_tipospgto VALUES (10, 1, 1, 500.00, 490.00), (10, 2, 1, 300.00, 300.00),
    (11, 1, 1, 80.00, 80.00);
INSERT INTO planocontas VALUES (1, '3.01');
INSERT INTO movment VALUES
    (1, 1, 1, 1, '2024-05-02 12:00:00', 'SANGRIA', 100.00, 'N', 8, 0, 5, 3),
    (2, 1, 1, NULL, '2024-05-02 09:00:00', 'SUPRIMENTO', 50.00, 'N', 8, 1, 0, 3),
    (3, 1, 1, 1, '2024-05-02 13:00:00', 'CANCELADA', 70.00, 'S', 8, 0, 5, 3),
    (4, 1, 1, 1, '2024-05-02 14:00:00', 'OUTRO CAIXA', 30.00, 'N', 8, 0, 5, 4);

-- Cash registers of the other point-of-sale base, read by CustomQueryController.GetMovDetSysfar;
-- the operators' names come from the base sysfar.
DROP TABLE IF EXISTS caixa, movcaixa, estat, cupom;
CREATE TABLE caixa (sr_recno INT PRIMARY KEY, num INT, operador INT, data DATETIME, data_final DATETIME,
    vendas DECIMAL(12,2), diferenca DECIMAL(12,2), devolucoes DECIMAL(12,2), sr_deleted CHAR(1));
CREATE TABLE movcaixa (sr_recno INT PRIMARY KEY, cx INT, data DATETIME, codigo INT, obs VARCHAR(60),
    valor DECIMAL(12,2), sr_deleted CHAR(1));
CREATE TABLE estat (sr_recno INT, cupom INT, diavenda DATE, hora VARCHAR(8), diacancel DATE, obs VARCHAR(20),
    devolucao INT, venda CHAR(2), qtd_devol DECIMAL(12,3), precovend DECIMAL(12,2));
CREATE TABLE cupom (cupom INT, data DATE, hora VARCHAR(8), coo INT, liquido DECIMAL(12,2), qtd_itens INT, qtd_devol INT);
INSERT INTO caixa VALUES (20, 2, 1, '2024-05-02 08:00:00', '2024-05-02 18:00:00', 700.00, -5.00, 0.00, ' ');
INSERT INTO movcaixa VALUES (1, 2, '2024-05-02 12:00:00', 5, 'SANGRIA', 100.00, ' ');
CREATE DATABASE IF NOT EXISTS sysfar;
GRANT SELECT ON sysfar.* TO 'agente'@'localhost';
GRANT SELECT ON sysfar.* TO 'agente'@'127.0.0.1';
DROP TABLE IF EXISTS sysfar.cadastro;
CREATE TABLE sysfar.cadastro (codigo INT PRIMARY KEY, nome VARCHAR(40), sr_deleted CHAR(1));
INSERT INTO sysfar.cadastro VALUES (1, 'BIA', ' ');
