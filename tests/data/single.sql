-- Test rows for the stand-in Single schema (stubs/single/schema.sql).
insert into grupo_item values (1, 'Bebidas'), (2, 'Padaria');
insert into item values (10, 1, 'Refrigerante lata', 'Refrigerante de cola, lata 350 ml'), (11, 2, 'Pão francês', 'Pão francês, kg');
insert into unidade_medida values (1, 'UNIDADE'), (2, 'KG');
insert into ncm values (1, '22021000'), (2, '19059090');
insert into cest values (1, '0300700');
insert into produto values (10, 1, 1, '7894900011517', 'REF-350', 0, 0, null, 30), (11, 2, null, null, null, 4, 0, '0011', 45);
insert into item_estoque values (100, 10, 1, 1, 24, 5.50, 100, 10, 3.20, 'A1'), (101, 11, 2, 1, 12.5, 18.90, 0, 0, 9.10, null);

insert into cst_icms values (1);
insert into tributacao_icms values (1, 1, 18, 0), (2, 1, 12, 17);
insert into aplicacao_tributacao_icms values (1, 1, 'Tributado integralmente'), (2, 2, 'Substituição tributária');
insert into aplicacao_trib_icms_ncm values (2, 1), (1, 2);

insert into municipio values (1, '1903407'), (2, '1302306');
insert into endereco values (1, 1, '62535000', 'Centro', null, 'Rua das Flores', '12', 'CE'),
                            (2, 2, '69495000', 'Centro', 'Sala 2', 'Av. Amazonas', '300', 'AM'),
                            (3, 1, '62535000', 'Centro', null, 'Rua do Comércio', '5', 'CE');
insert into pessoa values (1, 1, 1, 'Maria da Silva', null, null, '52998224725', null, '1234567', 9, 0),
                          (2, 2, 1, 'Mercadinho Japurá Ltda', 'Mercadinho Japurá', '041234567', null, '11444777000161', null, 1, 1),
                          (3, 3, 1, 'Distribuidora Forquilha Ltda', 'Distribuidora Forquilha', '061234560', null, '45723174000110', null, 1, 2),
                          (4, 1, 1, 'Cielo S.A.', 'Cielo', null, null, '01027058000191', null, 9, 0),
                          (5, 1, 0, 'Cliente Inativo', null, null, '11144477735', null, null, 9, 0);
insert into cliente values (1), (2), (5);
insert into fornecedor values (3);
insert into administradora values (4);
insert into telefone values (1, '88', '999990001', 'celular'), (2, '97', '34120000', null), (3, '88', '35660000', null);
insert into email values (1, 1, 'maria@exemplo.com.br'), (2, 2, 'compras@mercadinho.com.br'), (3, 2, 'financeiro@mercadinho.com.br');
insert into fornecedor_produto values ('DF-REF350', 3, 10);

insert into bandeira_cartao values (1, 'Visa');
insert into cartao values (1, 2, 1, 4);
insert into item_cartao values (1, 30, 2.5, 1, 1), (1, 60, 3.9, 2, 3);

insert into banco values (1, 'Banco do Brasil');
insert into conta_bancaria values ('Conta movimento', '12345', '6', '1234', '5', 1);
insert into serie_documento_fiscal values (1, 'NF-e série 1', 1520);

insert into natureza_titulo values (1, 'Venda a prazo');
insert into titulo values (1, 1, '2026-11-05', 3, 1, 1);
insert into item_titulo values (1, 2, 60.00, '2027-01-05'), (1, 1, 40.00, '2026-12-05');
