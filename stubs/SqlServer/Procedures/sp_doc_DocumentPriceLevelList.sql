-- Price levels: the level with @Id, or all of them for 0 (E_PriceLevel.Any).
SELECT Id, Name FROM doc_PoziomCen WHERE @Id = 0 OR Id = @Id ORDER BY Id;
