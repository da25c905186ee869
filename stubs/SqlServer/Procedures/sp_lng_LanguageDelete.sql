DELETE FROM lng_Language WHERE lng_Id = @lng_Id;
