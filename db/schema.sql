-- estoque: PostgreSQL schema (tables and columns used by the SQL in src/) and reference rows
SET client_encoding = 'UTF8';

-- company: parameters, users, messages, product groups
CREATE TABLE empresa_parametro (
    record_id serial PRIMARY KEY,
    empresa_id integer NOT NULL,
    item integer NOT NULL,
    descricao text,
    campo_valor integer NOT NULL DEFAULT 0,
    campo_string text DEFAULT '',
    campo_imagem bytea
);
CREATE UNIQUE INDEX empresa_parametro_item ON empresa_parametro (empresa_id, item);

CREATE TABLE empresa_senhas (
    record_id serial PRIMARY KEY,
    empresa_id integer,
    usuario text,
    senha text,
    tipo_usuario integer DEFAULT 1
);

CREATE TABLE mensagens (
    record_id serial PRIMARY KEY,
    empresa_id integer,
    tipo text,
    numero integer,
    sequencia integer,
    descricao text,
    modelo_nota integer DEFAULT 0
);

CREATE TABLE empresa_grupo (
    record_id serial PRIMARY KEY,
    empresa_id integer NOT NULL,
    numero integer NOT NULL,
    descricao text,
    filho integer DEFAULT 0,
    sequencia integer DEFAULT 0
);

-- reference tables
CREATE TABLE unidade (
    record_id serial PRIMARY KEY,
    abreviado text NOT NULL,
    descricao text,
    quantidade double precision DEFAULT 1
);

CREATE TABLE cfo (
    codigo integer PRIMARY KEY,
    descricao text
);

CREATE TABLE tabelasitens (
    record_id serial PRIMARY KEY,
    tabela_id integer NOT NULL,
    item integer NOT NULL,
    descricao text,
    UNIQUE (tabela_id, item)
);

-- people: clients, suppliers, supervisors
CREATE TABLE diversos (
    record_id serial PRIMARY KEY,
    nome text,
    cgc_cic text
);

CREATE TABLE diversos_enderecos (
    record_id serial PRIMARY KEY,
    empresa_id integer,
    tipo_endereco integer DEFAULT 1,
    endereco text,
    numero_imovel text,
    bairro text,
    cidade text,
    estado text,
    cep text
);

CREATE TABLE diversos_contatos (
    record_id serial PRIMARY KEY,
    empresa_id integer,
    local integer DEFAULT 1,
    tipo integer DEFAULT 1,
    descricao text
);

CREATE TABLE empresa_clientes (
    record_id serial PRIMARY KEY,
    empresa_id integer,
    cliente_id integer,
    rota text DEFAULT '',
    horario_entrega text DEFAULT '',
    tipo_cadastro integer DEFAULT 1
);

-- products
CREATE TABLE estoque (
    record_id serial PRIMARY KEY,
    empresa_id integer NOT NULL,
    codigo text NOT NULL,
    codigo1 text DEFAULT '',
    nome text,
    situacao boolean DEFAULT true,
    quantidade double precision DEFAULT 0,
    custo_mercadoria double precision DEFAULT 0,
    custo_medio double precision DEFAULT 0,
    controla_lote boolean DEFAULT false,
    abc integer DEFAULT 0,
    tipo integer DEFAULT 0,
    unidade integer,
    medida_saida integer,
    medida_entrada integer,
    marca text DEFAULT '',
    teto integer DEFAULT 0,
    decimaisq integer DEFAULT 0,
    decimaisu integer DEFAULT 2,
    grade integer DEFAULT 0,
    peso_liquido double precision DEFAULT 0,
    peso double precision DEFAULT 0,
    cf text DEFAULT '',
    cfo_saida text DEFAULT '',
    aliquota_pis double precision DEFAULT 0,
    aliquota_cofins double precision DEFAULT 0,
    percentual_ipi double precision DEFAULT 0,
    icmsv double precision DEFAULT 0,
    qtd_estocagem double precision DEFAULT 0
);
CREATE UNIQUE INDEX estoque_codigo ON estoque (empresa_id, codigo);

CREATE TABLE estoque_venda (
    record_id serial PRIMARY KEY,
    empresa_id integer NOT NULL,
    codigo text NOT NULL,
    tabela integer DEFAULT 1,
    valor double precision DEFAULT 0
);

CREATE TABLE produtos_lote (
    record_id serial PRIMARY KEY,
    empresa_id integer NOT NULL,
    codigo text,
    lote text NOT NULL,
    validade date,
    quantidade double precision DEFAULT 0
);

CREATE TABLE produtos_receita (
    record_id serial PRIMARY KEY,
    empresa_id integer NOT NULL,
    codigo text,
    componente text,
    quantidade double precision DEFAULT 0,
    custo double precision DEFAULT 0,
    unidade integer,
    observacao text DEFAULT ''
);

-- orders, their items, cash movements and invoice lines
CREATE TABLE pedido (
    record_id serial PRIMARY KEY,
    empresa_id integer NOT NULL,
    uso integer NOT NULL,
    pedido integer NOT NULL,
    situacao boolean DEFAULT false,
    caixa boolean DEFAULT false,
    venda_dia smallint DEFAULT 0,
    emissao timestamp,
    entrega timestamp,
    hora text,
    cliente_id integer,
    atualizou_estoque boolean DEFAULT false,
    entregue boolean DEFAULT false,
    total_pedido double precision DEFAULT 0,
    tipo_endereco integer DEFAULT 1,
    pedido_original text DEFAULT '',
    itens integer DEFAULT 0,
    vendedor integer DEFAULT 0,
    tipo integer DEFAULT 0,
    destino integer DEFAULT 0,
    transferencia integer DEFAULT 0,
    transporte_id integer DEFAULT 0,
    nrocomum integer DEFAULT 0,
    n_os integer DEFAULT 0,
    plano_pagamento_id integer DEFAULT 0,
    em_uso boolean DEFAULT false,
    status boolean DEFAULT true,
    possui_cupom boolean DEFAULT false,
    possui_nota boolean DEFAULT false,
    lancamento timestamp DEFAULT now()
);
CREATE INDEX pedido_numero ON pedido (empresa_id, uso, pedido);

CREATE TABLE pedido_item (
    record_id serial PRIMARY KEY,
    empresa_id integer NOT NULL,
    uso integer NOT NULL,
    pedido integer NOT NULL,
    item integer DEFAULT 1,
    codigo text,
    codigo1 text DEFAULT '',
    produto text DEFAULT '',
    quantidade double precision DEFAULT 0,
    unitario double precision DEFAULT 0,
    operacao boolean DEFAULT false,
    atualizou_estoque boolean DEFAULT false,
    despesa double precision DEFAULT 0,
    pis double precision DEFAULT 0,
    cofins double precision DEFAULT 0,
    peso double precision DEFAULT 0,
    tabela smallint DEFAULT 0,
    desconto double precision DEFAULT 0,
    frete double precision DEFAULT 0,
    teto integer DEFAULT 0,
    cfo text DEFAULT '',
    lotes text DEFAULT '',
    n_os integer DEFAULT 0,
    recebido boolean DEFAULT false,
    unidade text DEFAULT '',
    observacao text DEFAULT '',
    marca text DEFAULT '',
    tipo_produto integer DEFAULT 0,
    unidade_nro integer DEFAULT 0,
    estoque_id integer DEFAULT 0,
    tipo integer DEFAULT 0,
    decimaisq integer DEFAULT 0,
    decimaisu integer DEFAULT 2,
    produto_id integer DEFAULT 0,
    status boolean DEFAULT true,
    custo boolean DEFAULT false,
    grade integer DEFAULT 0
);
CREATE INDEX pedido_item_pedido ON pedido_item (empresa_id, uso, pedido);
CREATE INDEX pedido_item_codigo ON pedido_item (empresa_id, codigo);

CREATE TABLE caixa_movimento (
    record_id serial PRIMARY KEY,
    empresa_id integer NOT NULL,
    uso integer NOT NULL,
    pedido integer NOT NULL,
    parcela integer DEFAULT 1,
    nota integer DEFAULT 0,
    cupom integer DEFAULT 0,
    caixa_id integer DEFAULT 0,
    modelo_nota integer DEFAULT 55,
    linha_digitavel text DEFAULT ''
);
CREATE INDEX caixa_movimento_pedido ON caixa_movimento (empresa_id, uso, pedido);

CREATE TABLE nota_item (
    record_id serial PRIMARY KEY,
    empresa_id integer NOT NULL,
    modelo_nota integer DEFAULT 55,
    nota integer NOT NULL,
    uso integer DEFAULT 1,
    item integer DEFAULT 1,
    codigo text,
    cfo text DEFAULT '',
    quantidade double precision DEFAULT 0,
    unitario double precision DEFAULT 0,
    qtd_estocagem double precision DEFAULT 0
);
CREATE INDEX nota_item_nota ON nota_item (empresa_id, modelo_nota, nota);

-- reference rows
INSERT INTO unidade (record_id, abreviado, descricao, quantidade) VALUES
 (1, 'UN', 'UNIDADE', 1),
 (2, 'KG', 'QUILOGRAMA', 1),
 (3, 'CX', 'CAIXA', 12),
 (4, 'LT', 'LITRO', 1),
 (5, 'M', 'METRO', 1),
 (6, 'PC', 'PEÇA', 1),
 (7, 'SC', 'SACO', 1);
SELECT setval(pg_get_serial_sequence('unidade', 'record_id'), (SELECT max(record_id) FROM unidade));

INSERT INTO cfo (codigo, descricao) VALUES
 (1101, 'COMPRA PARA INDUSTRIALIZAÇÃO'),
 (1102, 'COMPRA PARA COMERCIALIZAÇÃO'),
 (1202, 'DEVOLUCAO DE VENDA DE MERCADORIA ADQUIRIDA DE TERCEIROS'),
 (3102, 'COMPRA PARA COMERCIALIZAÇÃO (IMPORTAÇÃO)'),
 (5101, 'VENDA DE PRODUÇÃO DO ESTABELECIMENTO'),
 (5102, 'VENDA DE MERCADORIA ADQUIRIDA DE TERCEIROS'),
 (5405, 'VENDA DE MERCADORIA COM SUBSTITUIÇÃO TRIBUTÁRIA'),
 (6102, 'VENDA DE MERCADORIA ADQUIRIDA DE TERCEIROS (FORA DO ESTADO)');

INSERT INTO tabelasitens (tabela_id, item, descricao) VALUES
 (16, 1, 'VENDA / COMPRA'),
 (16, 2, 'ENTRADA DE MERCADORIA'),
 (16, 3, 'DEVOLUÇÃO DE MERCADORIA'),
 (16, 5, 'ACERTO DE ESTOQUE'),
 (16, 6, 'TRANSFERÊNCIA ENTRE ESTOQUES'),
 (16, 7, 'CUPOM FISCAL'),
 (16, 15, 'DECLARAÇÃO DE IMPORTAÇÃO'),
 (16, 17, 'ACERTO DE CUSTO MÉDIO'),
 (16, 19, 'ORDEM DE PRODUÇÃO'),
 (16, 23, 'ORDEM DE PRODUÇÃO DE INDUSTRIALIZAÇÃO'),
 (16, 27, 'ENTRADA DE INDUSTRIALIZAÇÃO');
