-- estoque: example data for company 1 (App.config SettingEmpresa = 1, SettingUsuario = ADMIN)
SET client_encoding = 'UTF8';

-- users, parameters, messages
INSERT INTO empresa_senhas (record_id, empresa_id, usuario, senha, tipo_usuario) VALUES
 (1, 1, 'ADMIN', '1234', 2),
 (2, 1, 'VENDEDOR', '1111', 1);

INSERT INTO empresa_parametro (empresa_id, item, descricao, campo_valor, campo_string) VALUES
 (1, 9, NULL, 0, ''),
 (1, 29, 'CASAS DECIMAIS DE VALOR', 2, ''),
 (1, 43, 'ÚLTIMO PEDIDO DE ACERTO DE ESTOQUE', 100, ''),
 (1, 48, 'LOGOTIPO', 0, ''),
 (1, 53, 'CASAS DECIMAIS DE QUANTIDADE', 3, ''),
 (1, 60, 'PROCESSO PADRÃO DA ORDEM DE PRODUÇÃO', 0, 'PROC01|PROCESSO PADRÃO|9|ESPEC A;ESPEC B|true|AUX DEB|AUX CRED|0'),
 (1, 63, NULL, 0, ''),
 (1, 70, NULL, 0, '');

INSERT INTO mensagens (empresa_id, tipo, numero, sequencia, descricao, modelo_nota) VALUES
 (1, '19', 99, 1, 'PERDA NO DEPÓSITO: CAIXA DANIFICADA', 0);

-- product groups (estoque.codigo1 = numero)
INSERT INTO empresa_grupo (record_id, empresa_id, numero, descricao, filho, sequencia) VALUES
 (1, 1, 0, 'GRUPOS', 0, 0),
 (2, 1, 1, 'FERRAGENS', 1, 1),
 (3, 1, 2, 'MATERIAIS DE CONSTRUÇÃO', 1, 2),
 (4, 1, 3, 'TINTAS E ELÉTRICA', 1, 3),
 (5, 1, 4, 'ACABAMENTO', 3, 1);

-- clients (2-4), suppliers (5-7), supervisors (8-9); 1 is the company itself (client of its own adjustment orders)
INSERT INTO diversos (record_id, nome, cgc_cic) VALUES
 (1, 'EMPRESA EXEMPLO LTDA', '11.222.333/0001-81'),
 (2, 'MERCADO BOA VISTA LTDA', '23.456.789/0001-95'),
 (3, 'CONSTRUTORA ALVORADA LTDA', '34.567.812/0001-35'),
 (4, 'JOSÉ CARLOS PEREIRA', '390.533.447-05'),
 (5, 'DISTRIBUIDORA DE PARAFUSOS SUL LTDA', '45.678.123/0001-14'),
 (6, 'CIMENTEIRA VALE DO RIO LTDA', '56.781.234/0001-78'),
 (7, 'TINTAS COLORMAX S/A', '67.812.345/0001-10'),
 (8, 'MARCOS ANTÔNIO DA SILVA', '529.982.247-25'),
 (9, 'ANA PAULA FERREIRA', '111.444.777-35');

INSERT INTO diversos_enderecos (record_id, empresa_id, tipo_endereco, endereco, numero_imovel, bairro, cidade, estado, cep) VALUES
 (11, 1, 1, 'RUA XV DE NOVEMBRO', '1000', 'CENTRO', 'CURITIBA', 'PR', '80020-310'),
 (12, 2, 1, 'RUA DAS FLORES', '120', 'CENTRO', 'CURITIBA', 'PR', '80010-000'),
 (13, 2, 3, 'AVENIDA SETE DE SETEMBRO', '2500', 'REBOUÇAS', 'CURITIBA', 'PR', '80230-010'),
 (14, 3, 1, 'RUA JOÃO BETTEGA', '3100', 'CIDADE INDUSTRIAL', 'CURITIBA', 'PR', '81070-000'),
 (15, 4, 1, 'RUA DOUTOR FAIVRE', '455', 'CENTRO', 'CURITIBA', 'PR', '80060-140'),
 (16, 5, 1, 'RUA DOS METALÚRGICOS', '88', 'DISTRITO INDUSTRIAL', 'JOINVILLE', 'SC', '89219-600'),
 (17, 6, 1, 'RODOVIA DO CIMENTO', 'KM 12', 'ZONA RURAL', 'RIO BRANCO DO SUL', 'PR', '83540-000'),
 (18, 7, 1, 'AVENIDA DAS TINTAS', '700', 'INDUSTRIAL', 'SÃO PAULO', 'SP', '04001-000');

INSERT INTO diversos_contatos (empresa_id, local, tipo, descricao) VALUES
 (1, 1, 1, '(41) 3333-1000'),
 (2, 1, 1, '(41) 3222-1201'),
 (3, 1, 1, '(41) 3347-5500'),
 (4, 1, 1, '(41) 99876-5432'),
 (5, 1, 1, '(47) 3433-8800'),
 (6, 1, 1, '(41) 3652-1200'),
 (7, 1, 1, '(11) 5555-7000');

INSERT INTO empresa_clientes (empresa_id, cliente_id, rota, horario_entrega, tipo_cadastro) VALUES
 (1, 2, 'ROTA 01 - CENTRO', '08:00 ÀS 12:00', 1),
 (1, 3, 'ROTA 02 - CIC', '13:00 ÀS 17:00', 1),
 (1, 4, 'ROTA 01 - CENTRO', '08:00 ÀS 18:00', 1),
 (1, 5, '', '', 2),
 (1, 6, '', '', 2),
 (1, 7, '', '', 2),
 (1, 8, '', '', 3),
 (1, 9, '', '', 3);

-- products (units: 1 UN, 2 KG, 3 CX, 4 LT, 5 M, 6 PC, 7 SC); 2001-2003 are tipo 1 components of process PROC01
INSERT INTO estoque (record_id, empresa_id, codigo, codigo1, nome, situacao, tipo, abc, unidade, medida_saida, medida_entrada, quantidade, custo_mercadoria, custo_medio, controla_lote, marca, decimaisq, decimaisu, peso_liquido, peso, cf, cfo_saida, aliquota_pis, aliquota_cofins, icmsv, qtd_estocagem) VALUES
 (1, 1, '1001', '1', 'PARAFUSO SEXTAVADO 1/4 X 1 ZINCADO', true, 0, 1, 1, 1, 3, 720, 0.44, 0.42, false, 'CISER', 0, 2, 0.012, 0.012, '7318.15.00', '5102', 1.65, 7.6, 18, 1),
 (2, 1, '1002', '2', 'CIMENTO CP II-F 32 50KG', true, 0, 1, 7, 7, 7, 180, 30.00, 28.60, true, 'VOTORANTIM', 0, 2, 50, 50.2, '2523.29.10', '5102', 1.65, 7.6, 18, 1),
 (3, 1, '1003', '2', 'ARGAMASSA AC-I 20KG', true, 0, 1, 7, 7, 7, 130, 14.50, 14.50, false, 'QUARTZOLIT', 0, 2, 20, 20.1, '3214.90.00', '5405', 1.65, 7.6, 18, 1),
 (4, 1, '1004', '3', 'FIO FLEXÍVEL 2,5MM AZUL', true, 0, 1, 5, 5, 5, 400, 1.80, 1.80, false, 'SIL', 2, 2, 0.028, 0.03, '8544.49.00', '5102', 1.65, 7.6, 18, 1),
 (5, 1, '1005', '3', 'LÂMPADA LED BULBO 9W', true, 0, 1, 1, 1, 3, 70, 6.50, 6.50, false, 'PHILIPS', 0, 2, 0.05, 0.06, '8539.50.00', '5102', 1.65, 7.6, 18, 1),
 (6, 1, '1006', '3', 'TINTA ESMALTE SINTÉTICO 3,6L', true, 0, 1, 1, 1, 1, 26, 55.00, 55.00, false, 'CORAL', 0, 2, 3.6, 3.9, '3208.90.10', '5102', 1.65, 7.6, 18, 1),
 (7, 1, '1007', '2', 'AREIA MÉDIA LAVADA', true, 0, 1, 2, 2, 2, 300, 0.12, 0.12, false, '', 3, 2, 1, 1, '2505.10.00', '5102', 1.65, 7.6, 18, 1),
 (8, 1, '1008', '2', 'TUBO PVC ESGOTO 100MM 6M', true, 0, 1, 6, 6, 6, 54, 32.00, 32.00, false, 'TIGRE', 0, 2, 6.8, 7, '3917.23.00', '5102', 1.65, 7.6, 18, 1),
 (9, 1, 'PROC01', '3', 'PROCESSO PADRÃO', true, 3, 1, 1, 1, 1, 0, 0, 0, false, '', 0, 2, 0, 0, '', '5101', 0, 0, 0, 1),
 (10, 1, '2001', '3', 'RESINA ALQUÍDICA', true, 1, 2, 2, 2, 2, 500, 12.00, 12.00, false, 'COLORMAX', 3, 2, 1, 1, '3907.50.10', '', 1.65, 7.6, 18, 1),
 (11, 1, '2002', '3', 'PIGMENTO AZUL FTALOCIANINA', true, 1, 2, 2, 2, 2, 40, 48.00, 48.00, false, 'COLORMAX', 3, 2, 1, 1, '3204.17.00', '', 1.65, 7.6, 18, 1),
 (12, 1, '2003', '3', 'SECANTE DE COBALTO', true, 1, 2, 4, 4, 4, 25, 22.00, 22.00, false, 'COLORMAX', 3, 2, 0.9, 0.9, '3211.00.00', '', 1.65, 7.6, 18, 1);

INSERT INTO estoque_venda (empresa_id, codigo, tabela, valor) VALUES
 (1, '1001', 1, 0.95), (1, '1002', 1, 38.50), (1, '1003', 1, 24.90), (1, '1004', 1, 3.20),
 (1, '1005', 1, 12.90), (1, '1006', 1, 89.90), (1, '1007', 1, 0.25), (1, '1008', 1, 45.00),
 (1, 'PROC01', 1, 150.00), (1, '2001', 1, 18.00), (1, '2002', 1, 75.00), (1, '2003', 1, 35.00),
 (1, '1001', 2, 0.85), (1, '1002', 2, 36.00);

INSERT INTO produtos_lote (empresa_id, codigo, lote, validade, quantidade) VALUES
 (1, '1002', 'L2601', '2027-03-31', 40),
 (1, '1002', 'L2602', '2027-06-30', 35),
 (1, '1002', 'L2603', '2027-09-30', 100);

INSERT INTO produtos_receita (record_id, empresa_id, codigo, componente, quantidade, custo, unidade, observacao) VALUES
 (1, 1, 'PROC01', '2001', 10, 12.00, 2, '5%'),
 (2, 1, 'PROC01', '2002', 0.5, 48.00, 2, '2%'),
 (3, 1, 'PROC01', '2003', 0.2, 22.00, 4, '1%');

-- orders: uso 1 sales/purchases, 5 stock adjustments (last 100 = item 43), 7 coupon, 15 import (DI), 17 cost adjustment, 19 production
INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, hora, situacao, caixa, atualizou_estoque, tipo_endereco, pedido_original, venda_dia, tipo, destino, nrocomum) VALUES
 (1, 5, 98, 1, '2026-09-01 08:00:00', '08:00:00', true, false, true, 1, '0', 0, 10, 1, -1),
 (1, 1, 5101, 5, '2026-09-02 09:00:00', '09:00:00', true, true, true, 1, '', 0, 1, 1, 0),
 (1, 1, 5106, 6, '2026-09-05 14:00:00', '14:00:00', true, true, true, 1, '', 0, 1, 1, 0),
 (1, 1, 5102, 3, '2026-09-15 10:30:00', '10:30:00', true, true, true, 1, 'OC-3150', 0, 1, 1, 0),
 (1, 1, 5107, 3, '2026-09-20 09:10:00', '09:10:00', true, true, true, 1, 'OC-3188', 0, 1, 1, 0),
 (1, 1, 5103, 4, '2026-09-28 16:20:00', '16:20:00', true, true, true, 1, '', 0, 1, 1, 0),
 (1, 7, 6001, 4, '2026-10-05 11:45:00', '11:45:00', true, true, true, 1, '', 0, 1, 1, 0),
 (1, 1, 5108, 2, '2026-10-08 10:00:00', '10:00:00', true, true, true, 1, '', 0, 1, 1, 0),
 (1, 1, 5104, 2, '2026-10-12 15:00:00', '15:00:00', false, false, false, 1, '', 0, 1, 1, 0),
 (1, 5, 99, 1, '2026-10-20 08:30:00', '08:30:00', true, false, true, 1, '0', 0, 10, 1, -1),
 (1, 5, 100, 1, '2026-10-25 17:00:00', '17:00:00', true, false, true, 1, '0', 0, 10, 1, -1),
 (1, 17, 8001, 1, '2026-11-03 10:00:00', '10:00:00', true, false, true, 1, '', 0, 10, 1, 0),
 (1, 19, 7003, 1, '2026-11-10 07:30:00', '07:30:00', true, false, true, 1, '', 0, 1, 1, 0),
 (1, 1, 5105, 5, '2026-11-18 13:10:00', '13:10:00', true, true, true, 1, '', 0, 1, 1, 0),
 (1, 15, 9501, 5, '2026-11-20 09:00:00', '09:00:00', true, false, false, 1, '', 0, 1, 1, 0),
 (1, 1, 5109, 3, '2026-11-20 11:00:00', '11:00:00', true, true, true, 1, '', 0, 1, 1, 0),
 (1, 1, 5111, 7, '2026-11-25 10:20:00', '10:20:00', true, true, true, 1, '', 0, 1, 1, 0),
 (1, 1, 5110, 6, '2026-12-01 08:45:00', '08:45:00', true, true, true, 1, '', 0, 1, 1, 0),
 (1, 1, 5001, 2, '2026-12-10 08:15:00', '08:15:00', true, true, true, 1, 'PC-8841', 0, 1, 1, 0),
 (1, 1, 5002, 3, '2026-12-10 09:40:00', '09:40:00', true, true, true, 1, 'OC-3301', 0, 1, 1, 0),
 (1, 19, 7001, 2, '2026-12-11 07:00:00', '07:00:00', true, false, false, 1, '', 0, 1, 1, 0),
 (1, 1, 5003, 2, '2026-12-11 14:05:00', '14:05:00', true, true, true, 13, 'PC-8870', 0, 1, 1, 0),
 (1, 19, 7002, 3, '2026-12-12 07:00:00', '07:00:00', true, false, false, 1, '', 0, 1, 1, 0),
 (1, 1, 5004, 4, '2026-12-12 10:30:00', '10:30:00', true, true, true, 1, '', 0, 1, 1, 0);
UPDATE pedido SET lancamento = emissao, entrega = emissao + interval '1 day' WHERE empresa_id = 1;

INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, quantidade, unitario, operacao, atualizou_estoque, cfo, lotes, despesa, pis, cofins, tabela, frete, desconto, teto, produto, marca, observacao, recebido) VALUES
 (1, 5, 98, 1, '1003', 150, 0, true, true, '', '', 0, 0, 0, 1, 14.50, 14.50, 0, '', '', 'SALDO INICIAL', false),
 (1, 5, 98, 2, '1005', 80, 0, true, true, '', '', 0, 0, 0, 1, 6.50, 6.50, 0, '', '', 'SALDO INICIAL', false),
 (1, 5, 98, 3, '1007', 300, 0, true, true, '', '', 0, 0, 0, 1, 0.12, 0.12, 0, '', '', 'SALDO INICIAL', false),
 (1, 5, 98, 4, '1008', 60, 0, true, true, '', '', 0, 0, 0, 1, 32.00, 32.00, 0, '', '', 'SALDO INICIAL', false),
 (1, 5, 98, 5, '2001', 500, 0, true, true, '', '', 0, 0, 0, 1, 12.00, 12.00, 0, '', '', 'SALDO INICIAL', false),
 (1, 5, 98, 6, '2002', 40, 0, true, true, '', '', 0, 0, 0, 1, 48.00, 48.00, 0, '', '', 'SALDO INICIAL', false),
 (1, 5, 98, 7, '2003', 25, 0, true, true, '', '', 0, 0, 0, 1, 22.00, 22.00, 0, '', '', 'SALDO INICIAL', false),
 (1, 1, 5101, 1, '1001', 1000, 0.40, true, true, '1102', '', 0.02, 0.01, 0.03, 1, 0, 0, 0, '', '', '', true),
 (1, 1, 5106, 1, '1002', 200, 28.00, true, true, '1102', 'L2601;120|L2602;80', 1.00, 0.46, 2.13, 1, 0, 0, 0, '', '', '', true),
 (1, 1, 5102, 1, '1001', 300, 0.95, false, true, '5102', '', 0, 0, 0, 1, 0, 0, 0, '', '', '', false),
 (1, 1, 5107, 1, '1002', 60, 38.50, false, true, '5102', 'L2601;60', 0, 0, 0, 1, 0, 0, 0, '', '', '', false),
 (1, 1, 5103, 1, '1001', 50, 1.00, false, true, '5102', '', 0, 0, 0, 1, 0, 0, 0, '', '', '', false),
 (1, 7, 6001, 1, '1001', 20, 1.10, false, true, '5102', '', 0, 1.65, 7.60, 1, 0, 0, 0, '', '', '', false),
 (1, 1, 5108, 1, '1002', 30, 38.50, false, true, '5102', 'L2601;30', 0, 0, 0, 1, 0, 0, 0, '', '', '', false),
 (1, 1, 5104, 1, '1001', 100, 0.95, false, false, '5102', '', 0, 0, 0, 1, 0, 0, 0, '', '', '', false),
 (1, 5, 99, 1, '1001', 10, 0, false, true, '', '', 0, 0, 0, 1, 0, 0, 0, '', '', 'PERDA NO DEPÓSITO', false),
 (1, 5, 100, 1, '1002', 5, 0, true, true, '', 'L2602;5', 0, 0, 0, 1, 28.50, 0, 0, '', '', 'ACERTO DE INVENTÁRIO', false),
 (1, 17, 8001, 1, '1001', 0, 0.42, true, true, '', '', 0, 0, 0, 1, 0, 0, 0, '', '', 'AJUSTE DE CUSTO MÉDIO', false),
 (1, 19, 7003, 1, '1001', 100, 0, false, true, '', '', 0, 0, 0, 1, 0, 0, 0, '', '', '', false),
 (1, 19, 7003, 2, '1002', 10, 0, false, true, 'L2602;10', '', 0, 0, 0, 1, 0, 0, 0, '', '', '', false),
 (1, 1, 5105, 1, '1001', 500, 0.40, true, true, '3102', '', 0, 0, 0, 1, 0, 0, 0, '', '', '', true),
 (1, 15, 9501, 1, '1001', 500, 0.41, true, false, '', '', 0, 0, 0, 1, 0, 0, 0, '', '', '3620', false),
 (1, 1, 5109, 1, '1002', 10, 38.50, true, true, '1202', 'L2601;10', 0, 0, 0, 1, 0, 0, 0, '', '', 'DEVOLUÇÃO DA NF 1103', true),
 (1, 1, 5111, 1, '1006', 30, 55.00, true, true, '1102', '', 0, 0, 0, 1, 0, 0, 0, '', '', '', true),
 (1, 1, 5111, 2, '1004', 500, 1.80, true, true, '1102', '', 0, 0, 0, 1, 0, 0, 0, '', '', '', true),
 (1, 1, 5110, 1, '1002', 100, 30.00, true, true, '1102', 'L2603;100', 1.00, 0.50, 2.28, 1, 0, 0, 0, '', '', '', true),
 (1, 1, 5001, 1, '1001', 200, 0.95, false, true, '5102', '', 0, 0, 0, 1, 0, 0, 0, '', '', '', false),
 (1, 1, 5001, 2, '1005', 10, 12.90, false, true, '5102', '', 0, 0, 0, 1, 0, 0, 0, '', '', '', false),
 (1, 1, 5002, 1, '1002', 40, 38.50, false, true, '5102', 'L2602;40', 0, 0, 0, 1, 0, 0, 0, '', '', '', false),
 (1, 1, 5002, 2, '1003', 20, 24.90, false, true, '5405', '', 0, 0, 0, 1, 0, 0, 0, '', '', '', false),
 (1, 19, 7001, 1, '1006', 10, 0, false, false, '', '', 0, 0, 0, 1, 0, 10, 4, 'COR', 'AZUL', '', false),
 (1, 19, 7001, 2, '1006', 4, 0, false, false, '', '', 0, 0, 0, 1, 0, 4, 4, 'COR', 'VERMELHO', '', false),
 (1, 19, 7001, 3, '1006', 2, 0, false, false, '', '', 0, 0, 0, 1, 0, 2, 4, 'COR', 'AZUL', '', false),
 (1, 1, 5003, 1, '1004', 100, 3.20, false, true, '5102', '', 0, 0, 0, 1, 0, 0, 0, '', '', '', false),
 (1, 1, 5003, 2, '1006', 4, 89.90, false, true, '5102', '', 0, 0, 0, 1, 0, 0, 0, '', '', '', false),
 (1, 19, 7002, 1, '1006', 3, 0, false, false, '', '', 0, 0, 0, 1, 0, 3, 4, 'COR', 'AMARELO', '', false),
 (1, 1, 5004, 1, '1001', 100, 1.00, false, true, '5102', '', 0, 0, 0, 1, 0, 0, 0, '', '', '', false),
 (1, 1, 5004, 2, '1008', 6, 45.00, false, true, '5102', '', 0, 0, 0, 1, 0, 0, 0, '', '', '', false);
UPDATE pedido_item pi SET
 produto = CASE WHEN pi.produto = '' THEN e.nome ELSE pi.produto END,
 marca = CASE WHEN pi.marca = '' THEN e.marca ELSE pi.marca END,
 unidade = u.abreviado, unidade_nro = e.unidade, tipo_produto = e.tipo, estoque_id = e.record_id,
 decimaisq = e.decimaisq, decimaisu = e.decimaisu, codigo1 = e.codigo1, peso = e.peso_liquido * pi.quantidade,
 tipo = CASE WHEN pi.uso IN (5, 17) THEN 10 ELSE 1 END, produto_id = 1, status = true
 FROM estoque e, unidade u
 WHERE e.empresa_id = pi.empresa_id AND e.codigo = pi.codigo AND u.record_id = e.unidade AND pi.empresa_id = 1;
UPDATE pedido p SET itens = s.n, total_pedido = CASE WHEN p.uso IN (1, 7) THEN s.t ELSE 0 END
 FROM (SELECT empresa_id, uso, pedido, count(*) AS n, round(sum(quantidade * unitario)::numeric, 2)::double precision AS t FROM pedido_item GROUP BY empresa_id, uso, pedido) s
 WHERE s.empresa_id = p.empresa_id AND s.uso = p.uso AND s.pedido = p.pedido AND p.empresa_id = 1;

-- cash movements (parcela 1 per closed order; 7001 and 7002 are production orders naming the sales orders they produced)
INSERT INTO caixa_movimento (empresa_id, uso, pedido, parcela, nota, cupom, caixa_id, modelo_nota, linha_digitavel) VALUES
 (1, 1, 5101, 1, 3501, 0, 1, 55, ''),
 (1, 1, 5106, 1, 7701, 0, 1, 55, ''),
 (1, 1, 5102, 1, 1101, 0, 1, 55, ''),
 (1, 1, 5107, 1, 1103, 0, 1, 55, ''),
 (1, 1, 5103, 1, 0, 0, 1, 55, ''),
 (1, 7, 6001, 1, 0, 801, 2, 65, ''),
 (1, 1, 5108, 1, 0, 0, 1, 55, ''),
 (1, 1, 5105, 1, 3620, 0, 1, 55, ''),
 (1, 1, 5109, 1, 1150, 0, 1, 55, ''),
 (1, 1, 5111, 1, 4410, 0, 1, 55, ''),
 (1, 1, 5110, 1, 7790, 0, 1, 55, ''),
 (1, 1, 5001, 1, 1201, 0, 1, 55, ''),
 (1, 1, 5002, 1, 1202, 0, 1, 55, ''),
 (1, 1, 5002, 2, 1202, 0, 1, 55, ''),
 (1, 1, 5003, 1, 0, 0, 1, 55, ''),
 (1, 1, 5004, 1, 0, 0, 1, 55, ''),
 (1, 19, 7001, 1, 0, 0, 0, 55, '5001|5002'),
 (1, 19, 7002, 1, 0, 0, 0, 55, '');
UPDATE pedido p SET possui_nota = true FROM caixa_movimento c
 WHERE c.empresa_id = p.empresa_id AND c.uso = p.uso AND c.pedido = p.pedido AND c.nota > 0 AND p.empresa_id = 1;
UPDATE pedido SET possui_cupom = true WHERE empresa_id = 1 AND uso = 7;

-- invoice lines (modelo 55 NF-e, 65 coupon)
INSERT INTO nota_item (empresa_id, modelo_nota, nota, uso, item, codigo, cfo, quantidade, unitario, qtd_estocagem) VALUES
 (1, 55, 3501, 1, 1, '1001', '1102', 1000, 0.40, 1000),
 (1, 55, 7701, 1, 1, '1002', '1102', 200, 28.00, 200),
 (1, 55, 1101, 1, 1, '1001', '5102', 300, 0.95, 300),
 (1, 55, 1103, 1, 1, '1002', '5102', 60, 38.50, 60),
 (1, 65, 801, 7, 1, '1001', '5102', 20, 1.10, 20),
 (1, 55, 3620, 1, 1, '1001', '3102', 500, 0.40, 500),
 (1, 55, 1150, 1, 1, '1002', '1202', 10, 38.50, 10),
 (1, 55, 4410, 1, 1, '1006', '1102', 30, 55.00, 30),
 (1, 55, 4410, 1, 2, '1004', '1102', 500, 1.80, 500),
 (1, 55, 7790, 1, 1, '1002', '1102', 100, 30.00, 100),
 (1, 55, 1201, 1, 1, '1001', '5102', 200, 0.95, 200),
 (1, 55, 1201, 1, 2, '1005', '5102', 10, 12.90, 10),
 (1, 55, 1202, 1, 1, '1002', '5102', 40, 38.50, 40),
 (1, 55, 1202, 1, 2, '1003', '5405', 20, 24.90, 20);

SELECT setval(pg_get_serial_sequence('empresa_senhas', 'record_id'), (SELECT max(record_id) FROM empresa_senhas)),
 setval(pg_get_serial_sequence('empresa_grupo', 'record_id'), (SELECT max(record_id) FROM empresa_grupo)),
 setval(pg_get_serial_sequence('diversos', 'record_id'), (SELECT max(record_id) FROM diversos)),
 setval(pg_get_serial_sequence('diversos_enderecos', 'record_id'), (SELECT max(record_id) FROM diversos_enderecos)),
 setval(pg_get_serial_sequence('estoque', 'record_id'), (SELECT max(record_id) FROM estoque)),
 setval(pg_get_serial_sequence('produtos_receita', 'record_id'), (SELECT max(record_id) FROM produtos_receita));

-- Et_05_00 (movimentação por produto)
-- produto 7001 (vendido a quilo): compras com nota, vendas com e sem nota; o estoque gravado (94) difere do saldo da movimentação (99,5)
INSERT INTO diversos (record_id, nome, cgc_cic) VALUES (7005, 'FIXADORES BRASIL LTDA', '78.123.456/0001-40');
INSERT INTO empresa_clientes (empresa_id, cliente_id, rota, horario_entrega, tipo_cadastro) VALUES (1, 7005, '', '', 2);

INSERT INTO estoque (record_id, empresa_id, codigo, codigo1, nome, situacao, tipo, abc, unidade, medida_saida, medida_entrada, quantidade, custo_mercadoria, custo_medio, controla_lote, marca, decimaisq, decimaisu, peso_liquido, peso, cf, cfo_saida, aliquota_pis, aliquota_cofins, icmsv, qtd_estocagem) VALUES
 (7001, 1, '7001', '1', 'PORCA SEXTAVADA 1/4 ZINCADA', true, 0, 1, 2, 2, 2, 94, 2.10, 2.10, false, 'CISER', 3, 2, 1, 1, '7318.16.00', '5102', 1.65, 7.6, 18, 1);

INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, entrega, lancamento, hora, situacao, caixa, atualizou_estoque, itens, total_pedido, tipo, destino) VALUES
 (1, 1, 7101, 7005, '2026-10-01 09:00:00', '2026-10-02 09:00:00', '2026-10-01 09:00:00', '09:00:00', true, true, true, 1, 200.00, 1, 1),
 (1, 1, 7102, 2, '2026-10-05 10:00:00', '2026-10-06 10:00:00', '2026-10-05 10:00:00', '10:00:00', true, true, true, 1, 105.00, 1, 1),
 (1, 1, 7103, 7005, '2026-11-20 15:00:00', '2026-11-21 15:00:00', '2026-11-20 15:00:00', '15:00:00', true, true, true, 1, 130.00, 1, 1),
 (1, 1, 7104, 3, '2026-12-01 11:00:00', '2026-12-02 11:00:00', '2026-12-01 11:00:00', '11:00:00', true, true, true, 1, 71.75, 1, 1);

INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, codigo1, produto, marca, quantidade, unitario, operacao, atualizou_estoque, cfo, tabela, unidade, unidade_nro, estoque_id, tipo, recebido) VALUES
 (1, 1, 7101, 1, '7001', '1', 'PORCA SEXTAVADA 1/4 ZINCADA', 'CISER', 100, 2.00, true, true, '1102', 1, 'KG', 2, 7001, 1, true),
 (1, 1, 7102, 1, '7001', '1', 'PORCA SEXTAVADA 1/4 ZINCADA', 'CISER', 30, 3.50, false, true, '5102', 1, 'KG', 2, 7001, 1, false),
 (1, 1, 7103, 1, '7001', '1', 'PORCA SEXTAVADA 1/4 ZINCADA', 'CISER', 50, 2.60, true, true, '1102', 1, 'KG', 2, 7001, 1, true),
 (1, 1, 7104, 1, '7001', '1', 'PORCA SEXTAVADA 1/4 ZINCADA', 'CISER', 20.5, 3.50, false, true, '5102', 1, 'KG', 2, 7001, 1, false);

INSERT INTO caixa_movimento (empresa_id, uso, pedido, parcela, nota, cupom, caixa_id, modelo_nota) VALUES
 (1, 1, 7101, 1, 7201, 0, 1, 55),
 (1, 1, 7102, 1, 0, 0, 1, 55),
 (1, 1, 7103, 1, 7203, 0, 1, 55),
 (1, 1, 7104, 1, 7204, 0, 1, 55);

INSERT INTO nota_item (empresa_id, modelo_nota, nota, uso, item, codigo, cfo, quantidade, unitario, qtd_estocagem) VALUES
 (1, 55, 7201, 1, 1, '7001', '1102', 100, 2.00, 100),
 (1, 55, 7203, 1, 1, '7001', '1102', 50, 2.60, 50),
 (1, 55, 7204, 1, 1, '7001', '5102', 20.5, 3.50, 20.5);

-- Et_05_10 (opções de impressão da movimentação)
-- a product with negative stock (the quantity filter shows all, > 0, < 0 and = 0; PROC01 has 0)
INSERT INTO estoque (record_id, empresa_id, codigo, codigo1, nome, situacao, tipo, abc, unidade, medida_saida, medida_entrada, quantidade, custo_mercadoria, custo_medio, controla_lote, marca, decimaisq, decimaisu, peso_liquido, peso, cf, cfo_saida, aliquota_pis, aliquota_cofins, icmsv, qtd_estocagem) VALUES
 (8001, 1, '8001', '', 'FITA VEDA ROSCA 18MM X 10M', true, 0, 1, 1, 1, 1, -4, 2.10, 2.10, false, 'TIGRE', 0, 2, 0.02, 0.02, '3919.10.00', '5102', 1.65, 7.6, 18, 1);

-- Ordem de coleta (Et_15_00)
-- Company 1: order 5005 (no items), whose original order number can be typed in the digits-only box.
INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, entrega, hora, situacao, caixa, atualizou_estoque, tipo_endereco, pedido_original, tipo, destino) VALUES
 (1, 1, 5005, 4, '2026-12-09 16:00:00', '2026-12-10 16:00:00', '16:00:00', true, true, true, 1, '40500', 1, 1);
INSERT INTO caixa_movimento (empresa_id, uso, pedido, parcela, nota, linha_digitavel) VALUES
 (1, 1, 5005, 1, 0, '');

-- Company 198559 (production-order, colour and weight columns).
-- Production orders 5591/5592 (uso 19) each name one sales order in linha_digitavel; their 'COR'
-- items (teto 4, marca = colour) weigh desconto x peso_liquido: 5501 AZUL 35 + BRANCO 5, 5502
-- VERMELHO 15 + AZUL 2,5; 5503 has no production order.
INSERT INTO diversos (record_id, nome, cgc_cic) VALUES
 (5501, 'LOJA DE TINTAS ARCO-ÍRIS LTDA', '78.123.456/0001-20'),
 (5502, 'PINTURAS E REFORMAS LITORAL LTDA', '89.234.567/0001-31');

INSERT INTO diversos_enderecos (record_id, empresa_id, tipo_endereco, endereco, numero_imovel, bairro, cidade, estado, cep) VALUES
 (5501, 5501, 1, 'RUA MARECHAL DEODORO', '630', 'CENTRO', 'CURITIBA', 'PR', '80010-010'),
 (5502, 5502, 1, 'AVENIDA ATLÂNTICA', '1500', 'CENTRO', 'BALNEÁRIO CAMBORIÚ', 'SC', '88330-000');

INSERT INTO diversos_contatos (empresa_id, local, tipo, descricao) VALUES
 (5501, 1, 1, '(41) 3224-5501'),
 (5502, 1, 1, '(47) 3367-5502');

INSERT INTO empresa_clientes (empresa_id, cliente_id, rota, horario_entrega, tipo_cadastro) VALUES
 (198559, 5501, 'ROTA 10 - CURITIBA', '08:00 ÀS 12:00', 1),
 (198559, 5502, 'ROTA 20 - LITORAL', '13:00 ÀS 18:00', 1);

INSERT INTO estoque (record_id, empresa_id, codigo, codigo1, nome, situacao, tipo, unidade, medida_saida, medida_entrada, quantidade, custo_mercadoria, custo_medio, peso_liquido, peso, cf) VALUES
 (5501, 198559, '5501', '0', 'TINTA ACRÍLICA FOSCA 18L', true, 0, 4, 4, 4, 200, 150.00, 150.00, 18, 19, 'A18'),
 (5502, 198559, '5502', '0', 'PIGMENTO CONCENTRADO 2,5KG', true, 1, 2, 2, 2, 80, 40.00, 40.00, 2.5, 2.5, '');

INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, entrega, hora, situacao, caixa, atualizou_estoque, tipo_endereco, pedido_original, total_pedido, itens, tipo, destino) VALUES
 (198559, 1, 5501, 5501, '2026-12-08 08:30:00', '2026-12-09 08:00:00', '08:30:00', true, true, true, 1, '', 1120.01, 2, 1, 1),
 (198559, 1, 5502, 5502, '2026-12-08 11:00:00', '2026-12-09 14:00:00', '11:00:00', true, true, true, 1, '', 460.00, 1, 1, 1),
 (198559, 1, 5503, 5501, '2026-12-09 15:45:00', '2026-12-10 08:00:00', '15:45:00', true, true, true, 1, '', 230.00, 1, 1, 1),
 (198559, 19, 5591, 5501, '2026-12-08 13:00:00', '2026-12-08 13:00:00', '13:00:00', true, false, false, 1, '', 0, 4, 1, 1),
 (198559, 19, 5592, 5502, '2026-12-08 13:30:00', '2026-12-08 13:30:00', '13:30:00', true, false, false, 1, '', 0, 2, 1, 1);

INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, desconto, teto, marca) VALUES
 (198559, 1, 5501, 1, '5501', 'TINTA ACRÍLICA FOSCA 18L', 4, 230.00, 0, 0, ''),
 (198559, 1, 5501, 2, '5502', 'PIGMENTO CONCENTRADO 2,5KG', 3, 66.67, 0, 0, ''),
 (198559, 1, 5502, 1, '5501', 'TINTA ACRÍLICA FOSCA 18L', 2, 230.00, 0, 0, ''),
 (198559, 1, 5503, 1, '5501', 'TINTA ACRÍLICA FOSCA 18L', 1, 230.00, 0, 0, ''),
 (198559, 19, 5591, 1, '5502', 'COR', 10, 0, 10, 4, 'AZUL'),
 (198559, 19, 5591, 2, '5502', 'COR', 4, 0, 4, 4, 'AZUL'),
 (198559, 19, 5591, 3, '5502', 'COR', 2, 0, 2, 4, 'BRANCO'),
 (198559, 19, 5591, 4, '5501', 'TINTA ACRÍLICA FOSCA 18L', 4, 0, 4, 0, ''),
 (198559, 19, 5592, 1, '5502', 'COR', 6, 0, 6, 4, 'VERMELHO'),
 (198559, 19, 5592, 2, '5502', 'COR', 1, 0, 1, 4, 'AZUL');

INSERT INTO caixa_movimento (empresa_id, uso, pedido, parcela, nota, linha_digitavel) VALUES
 (198559, 1, 5501, 1, 5511, ''),
 (198559, 1, 5502, 1, 5512, ''),
 (198559, 1, 5503, 1, 0, ''),
 (198559, 19, 5591, 1, 0, '5501'),
 (198559, 19, 5592, 1, 0, '5502');

-- Et_19_00 (acerto de estoque): grupo 61 com dois produtos, grupo 62 vazio, produtos para acertar e lotes
INSERT INTO empresa_grupo (record_id, empresa_id, numero, descricao, filho, sequencia) VALUES
 (6001, 1, 61, 'FIXAÇÃO', 2, 1),
 (6002, 1, 62, 'ELÉTRICA INDUSTRIAL', 4, 1);

INSERT INTO estoque (record_id, empresa_id, codigo, codigo1, nome, situacao, tipo, abc, unidade, medida_saida, medida_entrada, quantidade, custo_mercadoria, custo_medio, controla_lote, marca, decimaisq, decimaisu) VALUES
 (6001, 1, '6001', '61', 'PREGO 17X27 COM CABEÇA', true, 0, 1, 2, 2, 2, 25, 9.80, 9.50, false, 'GERDAU', 3, 2),
 (6002, 1, '6002', '61', 'ARRUELA LISA 1/4 ZINCADA', true, 0, 1, 1, 1, 3, 300, 0.08, 0.07, false, 'CISER', 0, 2),
 (6003, 1, '6003', '1', 'BUCHA DE NYLON 8MM', true, 0, 1, 1, 1, 3, 500, 0.10, 0.09, false, 'FISCHER', 0, 2),
 (6004, 1, '6004', '1', 'ABRAÇADEIRA NYLON 200MM', true, 0, 1, 1, 1, 3, 120, 0.15, 0.15, false, 'TRAMONTINA', 0, 2),
 (6005, 1, '6005', '3', 'FITA ISOLANTE 20M', true, 0, 1, 1, 1, 3, 42, 4.20, 4.10, false, '3M', 0, 2),
 (6006, 1, '6006', '3', 'DISJUNTOR DIN 20A', true, 0, 1, 1, 1, 1, 15, 11.00, 10.80, false, 'STECK', 0, 2),
 (6007, 1, '6007', '2', 'REJUNTE FLEXÍVEL 1KG', true, 0, 1, 2, 2, 2, 60, 6.50, 6.40, true, 'QUARTZOLIT', 3, 2);

INSERT INTO estoque_venda (empresa_id, codigo, tabela, valor) VALUES
 (1, '6001', 1, 16.90), (1, '6002', 1, 0.15), (1, '6003', 1, 0.20), (1, '6004', 1, 0.35),
 (1, '6005', 1, 7.90), (1, '6006', 1, 19.90), (1, '6007', 1, 11.50);

INSERT INTO produtos_lote (record_id, empresa_id, codigo, lote, validade, quantidade) VALUES
 (6001, 1, '6007', 'R6001', '2027-05-31', 40),
 (6002, 1, '6007', 'R6002', '2027-08-31', 20);
