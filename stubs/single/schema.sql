-- Stand-in schema of the legacy Single database: only the tables and columns that
-- SingleImport/Single/Queries.cs reads, typed so that the Single/* row classes map
-- (their enums are integers). Not the real Single schema; tests and runs load their own rows.

create table grupo_item (id_grupo_item integer primary key, descricao text);
create table item (id_item integer primary key, id_grupo_item integer, descricao_resumida text, descricao_detalhada text);
create table unidade_medida (id_unidade integer primary key, unidade text);
create table ncm (id integer primary key, codigo text);
create table cest (id_cest integer primary key, codigo text);
create table produto (id_item integer primary key, id_ncm integer, id_cest integer, codigo_gtin text, referencia text,
                      tipo_mercadoria integer, origem_mercadoria integer, codigo_balanca text, margem_lucro numeric not null default 0);
create table item_estoque (id_item_estoque integer primary key, id_item integer, id_unidade integer, status integer,
                           quantidade numeric not null default 0, valor_unitario numeric not null default 0,
                           estoque_maximo numeric not null default 0, estoque_minimo numeric not null default 0,
                           preco_custo numeric not null default 0, locacao text);

create table cst_icms (id_cst_icms integer primary key);
create table tributacao_icms (id_tributacao_icms integer primary key, id_cst_icms integer, aliquota numeric not null default 0, substituicao numeric not null default 0);
create table aplicacao_tributacao_icms (id_aplicacao_tributacao_icms integer primary key, id_tributacao_icms integer, descricao text);
create table aplicacao_trib_icms_ncm (id_ncm integer, id_aplicacao_tributacao_icms integer);

create table municipio (id_municipio integer primary key, codigo_ibge text);
create table endereco (id_endereco integer primary key, id_municipio integer, cep text, bairro text, complemento text, endereco text, numero text, uf text);
create table pessoa (id_pessoa integer primary key, id_endereco integer, status integer, nome text, fantasia text, ie text, cpf text, cnpj text, rg text,
                     indicador_ie integer not null default 9, regime_tributario integer not null default 0);
create table cliente (id_pessoa integer primary key);
create table fornecedor (id_pessoa integer primary key);
create table administradora (id_pessoa integer primary key);
create table telefone (id_pessoa integer, ddd text, numero text, observacao text);
create table email (id_email integer primary key, id_pessoa integer, email text);
create table fornecedor_produto (codigo text, id_fornecedor integer, id_produto integer);

create table bandeira_cartao (id_bandeira integer primary key, descricao text);
create table cartao (id_cartao integer primary key, natureza_cartao integer, id_bandeira integer, id_administradora integer);
create table item_cartao (id_cartao integer, prazao_liquidacao integer not null default 0, taxa numeric not null default 0,
                          tipo_pagamento integer not null default 1, quantidade_parcelas integer not null default 1);

create table banco (id_banco integer primary key, descricao text);
create table conta_bancaria (descricao text, conta text, digito_conta text, agencia text, digito_agencia text, banco integer);
create table serie_documento_fiscal (serie integer, descricao text, numero_ultimo_documento integer not null default 0);

create table natureza_titulo (id_natureza_titulo integer primary key, descricao text);
create table titulo (id_titulo integer primary key, codigo integer, data_emissao date, id_emitente integer, id_destinatario integer, id_natureza_titulo integer);
create table item_titulo (id_titulo integer, numero_parcela integer, valor numeric not null default 0, data_vencimento date);
