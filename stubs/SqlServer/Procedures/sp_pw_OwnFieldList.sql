-- Extended own fields of the objects of type @pw_type (E_ExtendedOwnFieldType).
SELECT pw_Id, pw_Nazwa FROM pw_PoleWlasne WHERE pw_Typ = @pw_type ORDER BY pw_Nazwa;
