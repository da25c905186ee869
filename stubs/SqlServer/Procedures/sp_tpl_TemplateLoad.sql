-- The template of a channel and event (no row when it was never stored).
SELECT tpl_Subject, tpl_Body FROM tpl_Template WHERE tpl_Channel = @tpl_Channel AND tpl_Type = @tpl_Type;
