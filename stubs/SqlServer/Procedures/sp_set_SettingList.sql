SELECT set_Name, set_Value FROM set_Setting;
