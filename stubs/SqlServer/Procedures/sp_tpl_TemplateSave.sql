-- Stores the template of a channel and event, adding it when it was never stored.
INSERT INTO tpl_Template (tpl_Channel, tpl_Type, tpl_Subject, tpl_Body, tpl_UserId)
VALUES (@tpl_Channel, @tpl_Type, @tpl_Subject, @tpl_Body, @us_id)
    ON CONFLICT (tpl_Channel, tpl_Type) DO UPDATE SET tpl_Subject = excluded.tpl_Subject,
    tpl_Body = excluded.tpl_Body, tpl_UserId = excluded.tpl_UserId;
