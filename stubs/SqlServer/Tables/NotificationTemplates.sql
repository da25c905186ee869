-- Message templates of the program Serwis: one per channel (E_TemplateChannel: 1 mail, 2 SMS)
-- and event (E_TemplateType); an SMS template has no subject.
CREATE TABLE IF NOT EXISTS tpl_Template (
    tpl_Channel INT NOT NULL,
    tpl_Type INT NOT NULL,
    tpl_Subject NVARCHAR(255),
    tpl_Body NVARCHAR(4000),
    tpl_UserId INT,
    PRIMARY KEY (tpl_Channel, tpl_Type)
);
