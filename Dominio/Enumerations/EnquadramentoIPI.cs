/*
 * Defines a fixed catalogue of numbered IPI classification codes. Each member pairs an explicit
 * integer with a Description text that repeats the same number, then states the legal case and the
 * article of law it cites. The numbers fall into separate blocks (1–7, 101–162, 301–351, 601–608
 * and 999), with gaps between the blocks and no gaps inside them. Nothing here reads the texts:
 * callers that want one must fetch the DescriptionAttribute from the enum field by reflection, and
 * callers that want the code cast the member to int.
 */
using System.ComponentModel;

namespace Dominio.Enumerations
{
    /// <summary>
    /// The underlying type is the default int. Zero is not a member, so default(EnquadramentoIPI)
    /// or an unassigned field holds 0, which has no name and no Description. Enum.IsDefined
    /// likewise returns false for any number in a gap, such as 8, 100 or 300. Every value is
    /// assigned explicitly and no two members share one, so casting an int back yields at most one
    /// name. Reordering or inserting lines never shifts a value, but changing an assigned number
    /// changes what any stored integer means.
    /// </summary>
    public enum EnquadramentoIPI
    {
        /// <summary>
        /// The member name pads the number to three digits but the value does not. (int)EnqIPI001
        /// is 1 and ToString() gives "EnqIPI001", while the description opens with "1 - ". Code
        /// that needs a three-digit string must format the integer itself:
        /// ((int)EnqIPI001).ToString("000") gives "001", and the same call on EnqIPI101 gives "101"
        /// unchanged.
        /// </summary>
        [Description("1 - Livros, jornais, periódicos e o papel destinado à sua impressao - Art. 18 Inciso I do Decreto 7.212/2010")]
        EnqIPI001 = 1,
        /// <summary>
        /// Entries 1 to 4 each cite one inciso of Art. 18 of Decreto 7.212. They cover books,
        /// newspapers and printing paper; goods sent abroad; gold as a financial asset; and
        /// electric energy, petroleum derivatives, fuels and minerals.
        /// </summary>
        [Description("2 - Produtos industrializados destinados ao exterior - Art. 18 Inciso II do Decreto 7.212/2010")]
        EnqIPI002 = 2,
        [Description("3 - Ouro, definido em lei como ativo financeiro ou instrumento cambial - Art. 18 Inciso III do Decreto 7.212/2010")]
        EnqIPI003 = 3,
        [Description("4 - Energia elétrica, derivados de petróleo, combustíveis e minerais do País - Art. 18 Inciso IV do Decreto 7.212/2010")]
        EnqIPI004 = 4,
        /// <summary>
        /// Entries 5, 6 and 7 cite Art. 19 and share the same opening phrase about exports without
        /// the goods leaving Brazilian territory. They differ only in the buyer and purpose
        /// described after it, so only the full text, not its opening, tells them apart.
        /// </summary>
        [Description("5 - Exportaçao de produtos nacionais - sem saída do território brasileiro - venda para empresa sediada no exterior - atividades de pesquisa ou lavra de jazidas de petróleo e de gás natural - Art. 19 Inciso I do Decreto 7.212/2010")]
        EnqIPI005 = 5,
        [Description("6 - Exportaçao de produtos nacionais - sem saída do território brasileiro - venda para empresa sediada no exterior - incorporados a produto final exportado para o Brasil - Art. 19 Inciso II do Decreto 7.212/2010")]
        EnqIPI006 = 6,
        [Description("7 - Exportaçao de produtos nacionais - sem saída do território brasileiro - venda para órgao ou entidade de governo estrangeiro ou organismo internacional de que o Brasil seja membro, para ser entregue, no País, à ordem do comprador - Art. 19 Inciso III do Decreto 7.212/2010")]
        EnqIPI007 = 7,
        /// <summary>
        /// The second block starts at 101 rather than following on from 7. Any code that walks a
        /// numeric range or validates input must treat 8 to 100 as undefined values, not as missing
        /// descriptions.
        /// </summary>
        [Description("101 - Oleo de menta em bruto, produzido por lavradores - Art. 43 Inciso I do Decreto 7.212/2010")]
        EnqIPI101 = 101,
        [Description("102 - Produtos remetidos à exposiçao em feiras de amostras e promoçoes semelhantes - Art. 43 Inciso II do Decreto 7.212/2010")]
        EnqIPI102 = 102,
        [Description("103 - Produtos remetidos a depósitos fechados ou armazéns-gerais, bem assim aqueles devolvidos ao remetente - Art. 43 Inciso III do Decreto 7.212/2010")]
        EnqIPI103 = 103,
        [Description("104 - Produtos industrializados, que com matérias-primas (MP), produtos intermediários (PI) e material de embalagem (ME) importados submetidos a regime aduaneiro especial (drawback - suspensao/isençao), remetidos diretamente a empresas industriais exportadoras - Art. 43 Inciso IV do Decreto 7.212/2010")]
        EnqIPI104 = 104,
        /// <summary>
        /// 105, 106 and 107 all cite Art. 43 Inciso V. They are told apart by the alínea (a, b or
        /// c) and by where the export goods are sent: a commercial exporting company, a bonded area
        /// with customs clearance, or another clearance location. The quotes around each alínea
        /// letter are escaped inside the attribute string.
        /// </summary>
        [Description("105 - Produtos, destinados à exportaçao, que saiam do estabelecimento industrial para empresas comerciais exportadoras, com o fim específico de exportaçao - Art. 43, Inciso V, alínea \"a\" do Decreto 7.212/2010")]
        EnqIPI105 = 105,
        [Description("106 - Produtos, destinados à exportaçao, que saiam do estabelecimento industrial para recintos alfandegados onde se processe o despacho aduaneiro de exportaçao - Art. 43, Inciso V, alíneas \"b\" do Decreto 7.212/2010")]
        EnqIPI106 = 106,
        [Description("107 - Produtos, destinados à exportaçao, que saiam do estabelecimento industrial para outros locais onde se processe o despacho aduaneiro de exportaçao - Art. 43, Inciso V, alíneas \"c\" do Decreto 7.212/2010")]
        EnqIPI107 = 107,
        /// <summary>
        /// 108 and 109 form a pair for work done to order. The first covers raw materials,
        /// intermediate products and packaging sent to whoever performs the work; the second covers
        /// the finished products returned to the ordering establishment.
        /// </summary>
        [Description("108 - Matérias-primas (MP), produtos intermediários (PI) e material de embalagem (ME) destinados ao executor de industrializaçao por encomenda - Art. 43 Inciso VI do Decreto 7.212/2010")]
        EnqIPI108 = 108,
        [Description("109 - Produtos industrializados por encomenda remetidos ao estabelecimento de origem - Art. 43 Inciso VII do Decreto 7.212/2010")]
        EnqIPI109 = 109,
        [Description("110 - Matérias-primas ou produtos intermediários remetidos para emprego em operaçao industrial realizada pelo remetente fora do estabelecimento - Art. 43 Inciso VIII do Decreto 7.212/2010")]
        EnqIPI110 = 110,
        [Description("111 - Veículo, aeronave ou embarcaçao destinados a emprego em provas de engenharia pelo fabricante - Art. 43 Inciso IX do Decreto 7.212/2010")]
        EnqIPI111 = 111,
        /// <summary>
        /// 112, 113 and 114 concern shipments between establishments. The first two cover goods and
        /// fixed assets sent to another establishment of the same firm; the third covers fixed
        /// assets sent to any other establishment to make products ordered by the sender.
        /// </summary>
        [Description("112 - Produtos remetidos, para industrializaçao ou comércio, de um para outro estabelecimento da mesma firma - Art. 43 Inciso X do Decreto 7.212/2010")]
        EnqIPI112 = 112,
        [Description("113 - Bens do ativo permanente remetidos a outro estabelecimento da mesma firma, para serem utilizados no processo industrial do recebedor - Art. 43 Inciso XI do Decreto 7.212/2010")]
        EnqIPI113 = 113,
        [Description("114 - Bens do ativo permanente remetidos a outro estabelecimento, para serem utilizados no processo industrial de produtos encomendados pelo remetente - Art. 43 Inciso XII do Decreto 7.212/2010")]
        EnqIPI114 = 114,
        [Description("115 - Partes e peças destinadas ao reparo de produtos com defeito de fabricaçao, quando a operaçao for executada gratuitamente, em virtude de garantia - Art. 43 Inciso XIII do Decreto 7.212/2010")]
        EnqIPI115 = 115,
        [Description("116 - Matérias-primas (MP), produtos intermediários (PI) e material de embalagem (ME) de fabricaçao nacional, vendidos a estabelecimento industrial, para industrializaçao de produtos destinados à exportaçao ou a estabelecimento comercial, para industrializaçao em outro estabelecimento da mesma firma ou de terceiro, de produto destinado à exportaçao - Art. 43 Inciso XIV do Decreto 7.212/2010")]
        EnqIPI116 = 116,
        [Description("117 - Produtos para emprego ou consumo na industrializaçao ou elaboraçao de produto a ser exportado, adquiridos no mercado interno ou importados - Art. 43 Inciso XV do Decreto 7.212/2010")]
        EnqIPI117 = 117,
        /// <summary>
        /// 118 cites Art. 44 as a whole, with no inciso. From here the block moves through Art. 45,
        /// 46, 47 and 48, so the strict one-inciso-per-member pattern of 101 to 117 no longer
        /// holds.
        /// </summary>
        [Description("118 - Bebidas alcóolicas e demais produtos de produçao nacional acondicionados em recipientes de capacidade superior ao limite máximo permitido para venda a varejo - Art. 44 do Decreto 7.212/2010")]
        EnqIPI118 = 118,
        [Description("119 - Produtos classificados NCM 21.06.90.10 Ex 02, 22.01, 22.02, exceto os Ex 01 e Ex 02 do Código 22.02.90.00 e 22.03 saídos de estabelecimento industrial destinado a comercial equiparado a industrial - Art. 45 Inciso I do Decreto7.212/2010 ")]
        EnqIPI119 = 119,
        [Description("120 - Produtos classificados NCM 21.06.90.10 Ex 02, 22.01, 22.02, exceto os Ex 01 e Ex 02 do Código 22.02.90.00 e 22.03 saídos de estabelecimento comercial equiparado a industrial destinado a equiparado a industrial - Art. 45 Inciso II do Decreto7.212/2010")]
        EnqIPI120 = 120,
        [Description("121 - Produtos classificados NCM 21.06.90.10 Ex 02, 22.01, 22.02, exceto os Ex 01 e Ex 02 do Código 22.02.90.00 e 22.03 saídos de importador destinado a equiparado a industrial - Art. 45 Inciso III do Decreto7.212/2010")]
        EnqIPI121 = 121,
        [Description("122 - Matérias-primas (MP), produtos intermediários (PI) e material de embalagem (ME) destinados a estabelecimento que se dedique à elaboraçao de produtos classificados nos códigos previstos no art. 25 da Lei 10.684/2003 - Art. 46 Inciso I do Decreto 7.212/2010")]
        EnqIPI122 = 122,
        [Description("123 - Matérias-primas (MP), produtos intermediários (PI) e material de embalagem (ME) adquiridos por estabelecimentos industriais fabricantes de partes e peças destinadas a estabelecimento industrial fabricante de produto classificado no Capítulo 88 da Tipi - Art. 46 Inciso II do Decreto 7.212/2010")]
        EnqIPI123 = 123,
        [Description("124 - Matérias-primas (MP), produtos intermediários (PI) e material de embalagem (ME) adquiridos por pessoas jurídicas preponderantemente exportadoras - Art. 46 Inciso III do Decreto 7.212/2010")]
        EnqIPI124 = 124,
        [Description("125 - Materiais e equipamentos destinados a embarcaçoes pré-registradas ou registradas no Registro Especial Brasileira - REB quando adquiridos por estaleiros navais brasileiros - Art. 46 Inciso IV do Decreto 7.212/2010")]
        EnqIPI125 = 125,
        /// <summary>
        /// 126 is the only entry citing Art. 47 and covers purchases by a beneficiary of a
        /// suspensive customs regime for manufacture aimed at export.
        /// </summary>
        [Description("126 - Aquisiçao por beneficiário de regime aduaneiro suspensivo do imposto, destinado a industrializaçao para exportaçao - Art. 47 do Decreto 7.212/2010")]
        EnqIPI126 = 126,
        [Description("127 - Desembaraço de produtos de procedência estrangeira importados por lojas francas - Art. 48 Inciso I do Decreto 7.212/2010")]
        EnqIPI127 = 127,
        [Description("128 - Desembaraço de maquinas, equipamentos, veículos, aparelhos e instrumentos sem similar nacional importados por empresas nacionais de engenharia, destinados à execuçao de obras no exterior - Art. 48 Inciso II do Decreto 7.212/2010")]
        EnqIPI128 = 128,
        [Description("129 - Desembaraço de produtos de procedência estrangeira com saída de repartiçoes aduaneiras com suspensao do Imposto de Importaçao - Art. 48 Inciso III do Decreto 7.212/2010")]
        EnqIPI129 = 129,
        [Description("130 - Desembaraço de matérias-primas, produtos intermediários e materiais de embalagem, importados diretamente por estabelecimento de que tratam os incisos I a III do caput do Decreto 7.212/2010 - Art. 48 Inciso IV do Decreto 7.212/2010")]
        EnqIPI130 = 130,
        /// <summary>
        /// 131 to 141 are geographic. They cover ZFM, Amazônia Ocidental, five free-trade areas and
        /// the ZPE, and each area cites its own article. ZFM alone splits into three entries: 131
        /// for consumption or manufacture there, 132 for export through it, and 133 for extra
        /// manufacture before shipment.
        /// </summary>
        [Description("131 - Remessa de produtos para a ZFM destinados ao seu consumo interno, utilizaçao ou industrializaçao - Art. 84 do Decreto 7.212/2010")]
        EnqIPI131 = 131,
        [Description("132 - Remessa de produtos para a ZFM destinados à exportaçao - Art. 85 Inciso I do Decreto 7.212/2010")]
        EnqIPI132 = 132,
        [Description("133 - Produtos que, antes de sua remessa à ZFM, forem enviados pelo seu fabricante a outro estabelecimento, para industrializaçao adicional, por conta e ordem do destinatário - Art. 85 Inciso II do Decreto 7.212/2010")]
        EnqIPI133 = 133,
        [Description("134 - Desembaraço de produtos de procedência estrangeira importados pela ZFM quando ali consumidos ou utilizados, exceto armas, muniçoes, fumo, bebidas alcoólicas e automóveis de passageiros. - Art. 86 do Decreto 7.212/2010")]
        EnqIPI134 = 134,
        [Description("135 - Remessa de produtos para a Amazônia Ocidental destinados ao seu consumo interno ou utilizaçao - Art. 96 do Decreto 7.212/2010")]
        EnqIPI135 = 135,
        /// <summary>
        /// Each free-trade area has one entry here for foreign products entering it, and a second
        /// in the 341–345 range for national products. For example, Tabatinga appears as 136 citing
        /// Art. 106 and again as 341 citing Art. 107.
        /// </summary>
        [Description("136 - Entrada de produtos estrangeiros na Area de Livre Comércio de Tabatinga - ALCT destinados ao seu consumo interno ou utilizaçao - Art. 106 do Decreto 7.212/2010")]
        EnqIPI136 = 136,
        [Description("137 - Entrada de produtos estrangeiros na Area de Livre Comércio de Guajará-Mirim - ALCGM destinados ao seu consumo interno ou utilizaçao - Art. 109 do Decreto 7.212/2010")]
        EnqIPI137 = 137,
        [Description("138 - Entrada de produtos estrangeiros nas Areas de Livre Comércio de Boa Vista - ALCBV e Bomfim - ALCB destinados a seu consumo interno ou utilizaçao - Art. 112 do Decreto 7.212/2010")]
        EnqIPI138 = 138,
        [Description("139 - Entrada de produtos estrangeiros na Area de Livre Comércio de Macapá e Santana - ALCMS destinados a seu consumo interno ou utilizaçao - Art. 116 do Decreto 7.212/2010")]
        EnqIPI139 = 139,
        [Description("140 - Entrada de produtos estrangeiros nas Areas de Livre Comércio de Brasiléia - ALCB e de Cruzeiro do Sul - ALCCS destinados a seu consumo interno ou utilizaçao - Art. 119 do Decreto 7.212/2010")]
        EnqIPI140 = 140,
        [Description("141 - Remessa para Zona de Processamento de Exportaçao - ZPE - Art. 121 do Decreto 7.212/2010")]
        EnqIPI141 = 141,
        [Description("142 - Setor Automotivo - Desembaraço aduaneiro, chassis e outros - regime aduaneiro especial industrializaçao 87.01 a 87.05 - Art. 136, I do Decreto 7.212/2010")]
        EnqIPI142 = 142,
        [Description("143 - Setor Automotivo - Do estabelecimento industrial produtos 87.01 a 87.05 da TIPI - mercado interno - empresa comercial atacadista controlada por PJ encomendante do exterior. - Art. 136, II do Decreto 7.212/2010")]
        EnqIPI143 = 143,
        [Description("144 - Setor Automotivo - Do estabelecimento industrial - chassis e outros classificados nas posiçoes 84.29, 84.32, 84.33, 87.01 a 87.06 e 87.11 da TIPI. - Art. 136, III do Decreto 7.212/2010")]
        EnqIPI144 = 144,
        [Description("145 - Setor Automotivo - Desembaraço aduaneiro, chassis e outros classificados nas posiçoes 84.29, 84.32, 84.33, 87.01 a 87.06 e 87.11 da TIPI quando importados diretamente por estabelecimento industrial - Art. 136, IV do Decreto 7.212/2010")]
        EnqIPI145 = 145,
        [Description("146 - Setor Automotivo - do estabelecimento industrial matérias-primas, os produtos intermediários e os materiais de embalagem, adquiridos por fabricantes, preponderantemente, de componentes, chassis e outros classificados nos Códigos 84.29, 8432.40.00, 8432.80.00, 8433.20, 8433.30.00, 8433.40.00, 8433.5 e 87.01 a 87.06 da TIPI - Art. 136, V do Decreto 7.212/2010")]
        EnqIPI146 = 146,
        [Description("147 - Setor Automotivo - Desembaraço aduaneiro, as matérias-primas, os produtos intermediários e os materiais de embalagem, importados diretamente por fabricantes, preponderantemente, de componentes, chassis e outros classificados nos Códigos 84.29, 8432.40.00, 8432.80.00, 8433.20, 8433.30.00, 8433.40.00, 8433.5 e 87.01 a 87.06 da TIPI - Art. 136, VI do Decreto 7.212/2010")]
        EnqIPI147 = 147,
        /// <summary>
        /// 148 covers inputs bought by makers of informatics and automation goods under Art. 148.
        /// The same subject returns in the last block at 603 to 606 under Art. 142 and 143.
        /// </summary>
        [Description("148 - Bens de Informática e Automaçao - matérias-primas, os produtos intermediários e os materiais de embalagem, quando adquiridos por estabelecimentos industriais fabricantes dos referidos bens. - Art. 148 do Decreto 7.212/2010")]
        EnqIPI148 = 148,
        [Description("149 - Reporto - Saída de Estabelecimento de máquinas e outros quando adquiridos por beneficiários do REPORTO - Art. 166, I do Decreto 7.212/2010")]
        EnqIPI149 = 149,
        [Description("150 - Reporto - Desembaraço aduaneiro de máquinas e outros quando adquiridos por beneficiários do REPORTO - Art. 166, II do Decreto 7.212/2010")]
        EnqIPI150 = 150,
        [Description("151 - Repes - Desembaraço aduaneiro - bens sem similar nacional importados por beneficiários do REPES - Art. 171 do Decreto 7.212/2010")]
        EnqIPI151 = 151,
        /// <summary>
        /// From 152 onward the texts cite laws outside the decree: Lei 12.599, Lei 12.794, Lei
        /// 12.715, Decreto 7.243, Lei 12.780 and IN 1361. The citation wording varies from entry to
        /// entry, so code that extracts the article from a description cannot rely on a single
        /// pattern.
        /// </summary>
        [Description("152 - Recine - Saída para beneficiário do regime - Art. 14, III da Lei 12.599/2012")]
        EnqIPI152 = 152,
        [Description("153 - Recine - Desembaraço aduaneiro por beneficiário do regime - Art. 14, IV da Lei 12.599/2012")]
        EnqIPI153 = 153,
        [Description("154 - Reif - Saída para beneficiário do regime - Lei 12.794/1013, art. 8, III")]
        EnqIPI154 = 154,
        [Description("155 - Reif - Desembaraço aduaneiro por beneficiário do regime - Lei 12.794/1013, art. 8, IV")]
        EnqIPI155 = 155,
        [Description("156 - Repnbl-Redes - Saída para beneficiário do regime - Lei nº 12.715/2012, art. 30, II")]
        EnqIPI156 = 156,
        [Description("157 - Recompe - Saída de matérias-primas e produtos intermediários para beneficiários do regime - Decreto nº 7.243/2010, art. 5º, I")]
        EnqIPI157 = 157,
        [Description("158 - Recompe - Saída de matérias-primas e produtos intermediários destinados a industrializaçao de equipamentos - Programa Estímulo Universidade-Empresa - Apoio à Inovaçao - Decreto nº 7.243/2010, art. 5º, III")]
        EnqIPI158 = 158,
        /// <summary>
        /// 159 covers durable national products for the events, bought by the legal persons in § 2
        /// of art. 4 of Lei 12.780. Its non-durable counterpart is 351 in the third block, and the
        /// rest of that law's entries sit at 347 to 350.
        /// </summary>
        [Description("159 - Rio 2016 - Produtos nacionais, duráveis, uso e consumo dos eventos, adquiridos pelas pessoas jurídicas mencionadas no § 2o do art. 4o da Lei nº 12.780/2013 - Lei nº 12.780/2013, Art. 13")]
        EnqIPI159 = 159,
        /// <summary>
        /// 160, 161 and 162 are special temporary-admission regimes under IN 1361, citing its
        /// articles 2, 5 and 7 in turn. Only 162 adds a parenthetical about deferred taxes, limited
        /// to 100% of the original value.
        /// </summary>
        [Description("160 - Regime Especial de Admissao Temporária nos Termos do Art. 2o da IN 1361/2013")]
        EnqIPI160 = 160,
        [Description("161 - Regime Especial de  Admissao Temporária nos termos do art. 5o da IN 1361/2013")]
        EnqIPI161 = 161,
        [Description("162 - Regime Especial de Admissao Temporária nos termos do art. 7o da IN 1361/2013 (Suspensao com pagamento de tributos diferidos até a duraçao do regime, limitado a 100% do valor original)")]
        EnqIPI162 = 162,
        [Description("301 - Produtos industrializados por instituiçoes de educaçao ou de assistência social, destinados a uso próprio ou a distribuiçao gratuita a seus educandos ou assistidos - Art. 54 Inciso I do Decreto 7.212/2010")]
        EnqIPI301 = 301,
        [Description("302 - Produtos industrializados por estabelecimentos públicos e autárquicos da Uniao, dos Estados, do Distrito Federal e dos Municípios, nao destinados a comércio - Art. 54 Inciso II do Decreto 7.212/2010")]
        EnqIPI302 = 302,
        [Description("303 - Amostras de produtos para distribuiçao gratuita, de diminuto ou nenhum valor comercial - Art. 54 Inciso III do Decreto 7.212/2010")]
        EnqIPI303 = 303,
        [Description("304 - Amostras de tecidos sem valor comercial - Art. 54 Inciso IV do Decreto 7.212/2010")]
        EnqIPI304 = 304,
        [Description("305 - Pés isolados de calçados - Art. 54 Inciso V do Decreto 7.212/2010")]
        EnqIPI305 = 305,
        [Description("306 - Aeronaves de uso militar e suas partes e peças, vendidas à Uniao - Art. 54 Inciso VI do Decreto 7.212/2010")]
        EnqIPI306 = 306,
        [Description("307 - Caixoes funerários - Art. 54 Inciso VII do Decreto 7.212/2010")]
        EnqIPI307 = 307,
        [Description("308 - Papel destinado à impressao de músicas - Art. 54 Inciso VIII do Decreto 7.212/2010")]
        EnqIPI308 = 308,
        [Description("309 - Panelas e outros artefatos semelhantes, de uso doméstico, de fabricaçao rústica, de pedra ou barro bruto - Art. 54 Inciso IX do Decreto 7.212/2010")]
        EnqIPI309 = 309,
        [Description("310 - Chapéus, roupas e proteçao, de couro, próprios para tropeiros - Art. 54 Inciso X do Decreto 7.212/2010")]
        EnqIPI310 = 310,
        [Description("311 - Material bélico, de uso privativo das Forças Armadas, vendido à Uniao - Art. 54 Inciso XI do Decreto 7.212/2010")]
        EnqIPI311 = 311,
        /// <summary>
        /// 312 and 313 both concern vehicles bought from national makers for diplomatic missions.
        /// 312 covers the missions, consulates, international representations and their foreign
        /// staff; 313 covers a mission employee.
        /// </summary>
        [Description("312 - Automóvel adquirido diretamente a fabricante nacional, pelas missoes diplomáticas e repartiçoes consulares de caráter permanente, ou seus integrantes, bem assim pelas representaçoes internacionais ou regionais de que o Brasil seja membro, e seus funcionários, peritos, técnicos e consultores, de nacionalidade estrangeira, que exerçam funçoes de caráter permanente - Art. 54 Inciso XII do Decreto 7.212/2010")]
        EnqIPI312 = 312,
        [Description("313 - Veículo de fabricaçao nacional adquirido por funcionário das missoes diplomáticas acreditadas junto ao Governo Brasileiro - Art. 54 Inciso XIII do Decreto 7.212/2010")]
        EnqIPI313 = 313,
        [Description("314 - Produtos nacionais saídos diretamente para Lojas Francas - Art. 54 Inciso XIV do Decreto 7.212/2010")]
        EnqIPI314 = 314,
        [Description("315 - Materiais e equipamentos destinados a Itaipu Binacional - Art. 54 Inciso XV do Decreto 7.212/2010")]
        EnqIPI315 = 315,
        [Description("316 - Produtos Importados por missoes diplomáticas, consulados ou organismo internacional - Art. 54 Inciso XVI do Decreto 7.212/2010")]
        EnqIPI316 = 316,
        /// <summary>
        /// 317 and 318 differ only in whether passenger baggage was cleared with Imposto de
        /// Importação exempted or paid. Each cites its own Art. 54 inciso.
        /// </summary>
        [Description("317 - Bagagem de passageiros desembaraçada com isençao do II. - Art. 54 Inciso XVII do Decreto 7.212/2010")]
        EnqIPI317 = 317,
        [Description("318 - Bagagem de passageiros desembaraçada com pagamento do II. - Art. 54 Inciso XVIII do Decreto 7.212/2010")]
        EnqIPI318 = 318,
        [Description("319 - Remessas postais internacionais sujeitas a tributaçao simplificada. - Art. 54 Inciso XIX do Decreto 7.212/2010")]
        EnqIPI319 = 319,
        [Description("320 - Máquinas e outros destinados à pesquisa científica e tecnológica - Art. 54 Inciso XX do Decreto 7.212/2010")]
        EnqIPI320 = 320,
        [Description("321 - Produtos de procedência estrangeira, isentos do II conforme Lei nº 8032/1990. - Art. 54 Inciso XXI do Decreto 7.212/2010")]
        EnqIPI321 = 321,
        [Description("322 - Produtos de procedência estrangeira utilizados em eventos esportivos - Art. 54 Inciso XXII do Decreto 7.212/2010")]
        EnqIPI322 = 322,
        [Description("323 - Veículos automotores, máquinas, equipamentos, bem assim suas partes e peças separadas, destinadas à utilizaçao nas atividades dos Corpos de Bombeiros - Art. 54 Inciso XXIII do Decreto 7.212/2010")]
        EnqIPI323 = 323,
        [Description("324 - Produtos importados para consumo em congressos, feiras e exposiçoes - Art. 54 Inciso XXIV do Decreto 7.212/2010")]
        EnqIPI324 = 324,
        [Description("325 - Bens de informática, Matéria Prima, produtos intermediários e embalagem destinados a Urnas eletrônicas - TSE - Art. 54 Inciso XXV do Decreto 7.212/2010")]
        EnqIPI325 = 325,
        [Description("326 - Materiais, equipamentos, máquinas, aparelhos e instrumentos, bem assim os respectivos acessórios, sobressalentes e ferramentas, que os acompanhem, destinados à construçao do Gasoduto Brasil - Bolívia - Art. 54 Inciso XXVI do Decreto 7.212/2010")]
        EnqIPI326 = 326,
        [Description("327 - Partes, peças e componentes, adquiridos por estaleiros navais brasileiros, destinados ao emprego na conservaçao, modernizaçao, conversao ou reparo de embarcaçoes registradas no Registro Especial Brasileiro - REB - Art. 54 Inciso XXVII do Decreto 7.212/2010")]
        EnqIPI327 = 327,
        [Description("328 - Aparelhos transmissores e receptores de radiotelefonia e radiotelegrafia; veículos para patrulhamento policial; armas e muniçoes, destinados a órgaos de segurança pública da Uniao, dos Estados e do Distrito Federal - Art. 54 Inciso XXVIII do Decreto 7.212/2010")]
        EnqIPI328 = 328,
        /// <summary>
        /// 329 to 332 cover passenger cars of national make under Art. 55: taxis for professional
        /// drivers, taxis replacing a destroyed or stolen vehicle, taxis for work cooperatives, and
        /// cars for people with disabilities or autism.
        /// </summary>
        [Description("329 - Automóveis de passageiros de fabricaçao nacional destinados à utilizaçao como táxi adquiridos por motoristas profissionais - Art. 55 Inciso I do Decreto 7.212/2010")]
        EnqIPI329 = 329,
        [Description("330 - Automóveis de passageiros de fabricaçao nacional destinados à utilizaçao como táxi por impedidos de exercer atividade por destruiçao, furto ou roubo do veículo adquiridos por motoristas profissionais. - Art. 55 Inciso II do Decreto 7.212/2010")]
        EnqIPI330 = 330,
        [Description("331 - Automóveis de passageiros de fabricaçao nacional destinados à utilizaçao como táxi adquiridos por cooperativas de trabalho. - Art. 55 Inciso II do Decreto 7.212/2010")]
        EnqIPI331 = 331,
        [Description("332 - Automóveis de passageiros de fabricaçao nacional, destinados a pessoas portadoras de deficiência física, visual, mental severa ou profunda, ou autistas - Art. 55 Inciso IV do Decreto 7.212/2010")]
        EnqIPI332 = 332,
        [Description("333 - Produtos estrangeiros, recebidos em doaçao de representaçoes diplomáticas estrangeiras sediadas no País, vendidos em feiras, bazares e eventos semelhantes por entidades beneficentes - Art. 67 do Decreto 7.212/2010")]
        EnqIPI333 = 333,
        /// <summary>
        /// 334 to 345 mirror the geographic entries of the second block. They cover ZFM products
        /// and national products entering ZFM (Art. 81), Amazônia Ocidental (Art. 95), products
        /// made in a free-trade area (Art. 105), and national or nationalised goods entering each
        /// free-trade area under its own article.
        /// </summary>
        [Description("334 - Produtos industrializados na Zona Franca de Manaus - ZFM, destinados ao seu consumo interno - Art. 81 Inciso I do Decreto 7.212/2010")]
        EnqIPI334 = 334,
        [Description("335 - Produtos industrializados na ZFM, por estabelecimentos com projetos aprovados pela SUFRAMA, destinados a comercializaçao em qualquer outro ponto do Território Nacional Art. 81 Inciso II do Decreto 7.212/2010")]
        EnqIPI335 = 335,
        [Description("336 - Produtos nacionais destinados à entrada na ZFM, para seu consumo interno, utilizaçao ou industrializaçao, ou ainda, para serem remetidos, por intermédio de seus entrepostos, à Amazônia Ocidental - Art. 81 Inciso III do Decreto 7.212/2010")]
        EnqIPI336 = 336,
        [Description("337 - Produtos industrializados por estabelecimentos com projetos aprovados pela SUFRAMA, consumidos ou utilizados na Amazônia Ocidental, ou adquiridos através da ZFM ou de seus entrepostos na referida regiao - Art. 95 Inciso I do Decreto 7.212/2010")]
        EnqIPI337 = 337,
        [Description("338 - Produtos de procedência estrangeira, relacionados na legislaçao, oriundos da ZFM e que derem entrada na Amazônia Ocidental para ali serem consumidos ou utilizados: - Art. 95 Inciso II do Decreto 7.212/2010")]
        EnqIPI338 = 338,
        [Description("339 - Produtos elaborados com matérias-primas agrícolas e extrativas vegetais de produçao regional, por estabelecimentos industriais localizados na Amazônia Ocidental, com projetos aprovados pela SUFRAMA - Art. 95 Inciso III do Decreto 7.212/2010")]
        EnqIPI339 = 339,
        [Description("340 - Produtos industrializados em Area de Livre Comércio - Art. 105 do Decreto 7.212/2010")]
        EnqIPI340 = 340,
        [Description("341 - Produtos nacionais ou nacionalizados, destinados à entrada na Area de Livre Comércio de Tabatinga - ALCT - Art. 107 do Decreto 7.212/2010")]
        EnqIPI341 = 341,
        [Description("342 - Produtos nacionais ou nacionalizados, destinados à entrada na Area de Livre Comércio de Guajará-Mirim - ALCGM - Art. 110 do Decreto 7.212/2010")]
        EnqIPI342 = 342,
        [Description("343 - Produtos nacionais ou nacionalizados, destinados à entrada nas Areas de Livre Comércio de Boa Vista - ALCBV e Bonfim - ALCB - Art. 113 do Decreto 7.212/2010")]
        EnqIPI343 = 343,
        [Description("344 - Produtos nacionais ou nacionalizados, destinados à entrada na Area de Livre Comércio de Macapá e Santana - ALCMS - Art. 117 do Decreto 7.212/2010")]
        EnqIPI344 = 344,
        [Description("345 - Produtos nacionais ou nacionalizados, destinados à entrada nas Areas de Livre Comércio de Brasiléia - ALCB e de Cruzeiro do Sul - ALCCS - Art. 120 do Decreto 7.212/2010")]
        EnqIPI345 = 345,
        /// <summary>
        /// 346 reuses Decreto 7.243, which 157 and 158 also cite. Here it covers computer equipment
        /// passed from a beneficiary of the regime to public schools or to non-profit schools for
        /// people with disabilities.
        /// </summary>
        [Description("346 - Recompe - equipamentos de informática - de beneficiário do regime para escolas das redes públicas de ensino federal, estadual, distrital, municipal ou nas escolas sem fins lucrativos de atendimento a pessoas com deficiência - Decreto nº 7.243/2010, art. 7º")]
        EnqIPI346 = 346,
        /// <summary>
        /// 347 to 351 all cite Lei 12.780 at different articles. They cover imported materials for
        /// the games, suspension turned into exemption, companies linked to the CIO, exits of
        /// imported products, and non-durable national products.
        /// </summary>
        [Description("347 - Rio 2016 - Importaçao de materiais para os jogos (medalhas, troféus, impressos, bens nao duráveis, etc.) - Lei nº 12.780/2013, Art. 4º, §1º, I")]
        EnqIPI347 = 347,
        [Description("348 - Rio 2016 - Suspensao convertida em Isençao - Lei nº 12.780/2013, Art. 6º, I")]
        EnqIPI348 = 348,
        [Description("349 - Rio 2016 - Empresas vinculadas ao CIO - Lei nº 12.780/2013, Art. 9º, I, d")]
        EnqIPI349 = 349,
        [Description("350 - Rio 2016 - Saída de produtos importados pelo RIO 2016 - Lei nº 12.780/2013, Art. 10, I, d")]
        EnqIPI350 = 350,
        [Description("351 - Rio 2016 - Produtos nacionais, nao duráveis, uso e consumo dos eventos, adquiridos pelas pessoas jurídicas mencionadas no § 2o do art. 4o da Lei nº 12.780/2013, Art. 12")]
        EnqIPI351 = 351,
        /// <summary>
        /// The last numbered block starts at 601, leaving 352 to 600 undefined. 601 and 602 cover
        /// equipment for research and technological development under Art. 72 and 73.
        /// </summary>
        [Description("601 - Equipamentos e outros destinados à pesquisa e ao desenvolvimento tecnológico - Art. 72 do Decreto 7.212/2010")]
        EnqIPI601 = 601,
        [Description("602 - Equipamentos e outros destinados à empresas habilitadas no PDTI e PDTA utilizados em pesquisa e ao desenvolvimento tecnológico - Art. 73 do Decreto 7.212/2010")]
        EnqIPI602 = 602,
        /// <summary>
        /// 603 and 604 share the same text and both cite Art. 142, I. Only 603 adds the
        /// Centro-Oeste SUDAM SUDENE qualifier, and 605 and 606 split the same way for Art. 143.
        /// The R$11.000,00 ceiling is plain text inside the description, not a value the code
        /// reads.
        /// </summary>
        [Description("603 - Microcomputadores e outros de até R$11.000,00, unidades de disco, circuitos, etc, destinados a bens de informática ou automaçao. Centro-Oeste SUDAM SUDENE - Art. 142, I do Decreto 7.212/2010")]
        EnqIPI603 = 603,
        [Description("604 - Microcomputadores e outros de até R$11.000,00, unidades de disco, circuitos, etc, destinados a bens de informática ou automaçao. - Art. 142, I do Decreto 7.212/2010")]
        EnqIPI604 = 604,
        [Description("605 - Bens de informática nao incluídos no art. 142 do Decreto 7.212/2010 - Produzidos no CentroOeste, SUDAM, SUDENE - Art. 143, I do Decreto 7.212/2010")]
        EnqIPI605 = 605,
        [Description("606 - Bens de informática nao incluídos no art. 142 do Decreto 7.212/2010 - Art. 143, II do Decreto 7.212/2010")]
        EnqIPI606 = 606,
        /// <summary>
        /// 607 and 608 carry only a programme name and an article, Padis under Art. 150 and Patvd
        /// under Art. 158, with no further wording to parse.
        /// </summary>
        [Description("607 - Padis - Art. 150 do Decreto 7.212/2010")]
        EnqIPI607 = 607,
        [Description("608 - Patvd - Art. 158 do Decreto 7.212/2010")]
        EnqIPI608 = 608,
        /// <summary>
        /// 999 is the catch-all with no legal citation and is the highest value in the enum. Its
        /// line has no trailing comma, so a member added after it needs one put back.
        /// </summary>
        [Description("999 - Outros")]
        EnqIPI999 = 999
    }
}
