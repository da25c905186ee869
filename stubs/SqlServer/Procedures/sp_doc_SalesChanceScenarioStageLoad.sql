-- Stages of scenarios in their order: the stage with @trd_Id and the stages of the scenario with
-- @trd_Scenariusz; 0 leaves that filter out.
SELECT trd_Id, trd_Nazwa, trd_Scenariusz, trd_Kolejnosc, trd_ProcentSukcesu, trd_Zamowienie, trd_Koncowy
FROM doc_EtapScenariusza
WHERE (@trd_Id = 0 OR trd_Id = @trd_Id) AND (@trd_Scenariusz = 0 OR trd_Scenariusz = @trd_Scenariusz)
ORDER BY trd_Scenariusz, trd_Kolejnosc, trd_Id;
