-- Stores the value of a setting, adding the setting when it was never stored.
INSERT INTO set_Setting (set_Name, set_Value, set_UserId) VALUES (@set_Name, @set_Value, @us_id)
    ON CONFLICT (set_Name) DO UPDATE SET set_Value = excluded.set_Value, set_UserId = excluded.set_UserId;
