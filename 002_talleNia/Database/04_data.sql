-- talleNia database: the rows the program needs to start: country zones, the country list and the
-- first user.
SET @uk = UUID(), @eu = UUID(), @world = UUID();
INSERT INTO CountryGroups (pkCountryGroupId, CountryGroup, CustomsLabelNeeded) VALUES
  (@uk, 'UK', 0), (@eu, 'Europe', 1), (@world, 'World', 1);

INSERT INTO ListCountries (cCountry, cCountryCode, cCurrency, fkCountryGroupId) VALUES
  ('United Kingdom', 'GB', 'GBP', @uk), ('Guernsey', 'GG', 'GBP', @uk), ('Jersey', 'JE', 'GBP', @uk),
  ('Isle of Man', 'IM', 'GBP', @uk),
  ('Austria', 'AT', 'EUR', @eu), ('Belgium', 'BE', 'EUR', @eu), ('Bulgaria', 'BG', 'BGN', @eu),
  ('Croatia', 'HR', 'EUR', @eu), ('Cyprus', 'CY', 'EUR', @eu), ('Czech Republic', 'CZ', 'CZK', @eu),
  ('Denmark', 'DK', 'DKK', @eu), ('Estonia', 'EE', 'EUR', @eu), ('Finland', 'FI', 'EUR', @eu),
  ('France', 'FR', 'EUR', @eu), ('Germany', 'DE', 'EUR', @eu), ('Greece', 'GR', 'EUR', @eu),
  ('Hungary', 'HU', 'HUF', @eu), ('Iceland', 'IS', 'ISK', @eu), ('Ireland', 'IE', 'EUR', @eu),
  ('Italy', 'IT', 'EUR', @eu), ('Latvia', 'LV', 'EUR', @eu), ('Lithuania', 'LT', 'EUR', @eu),
  ('Luxembourg', 'LU', 'EUR', @eu), ('Malta', 'MT', 'EUR', @eu), ('Netherlands', 'NL', 'EUR', @eu),
  ('Norway', 'NO', 'NOK', @eu), ('Poland', 'PL', 'PLN', @eu), ('Portugal', 'PT', 'EUR', @eu),
  ('Romania', 'RO', 'RON', @eu), ('Slovakia', 'SK', 'EUR', @eu), ('Slovenia', 'SI', 'EUR', @eu),
  ('Spain', 'ES', 'EUR', @eu), ('Sweden', 'SE', 'SEK', @eu), ('Switzerland', 'CH', 'CHF', @eu),
  ('Turkey', 'TR', 'TRY', @eu),
  ('Argentina', 'AR', 'ARS', @world), ('Australia', 'AU', 'AUD', @world), ('Brazil', 'BR', 'BRL', @world),
  ('Canada', 'CA', 'CAD', @world), ('Chile', 'CL', 'CLP', @world), ('China', 'CN', 'CNY', @world),
  ('Hong Kong', 'HK', 'HKD', @world), ('India', 'IN', 'INR', @world), ('Israel', 'IL', 'ILS', @world),
  ('Japan', 'JP', 'JPY', @world), ('Malaysia', 'MY', 'MYR', @world), ('Mexico', 'MX', 'MXN', @world),
  ('New Zealand', 'NZ', 'NZD', @world), ('Philippines', 'PH', 'PHP', @world), ('Russian Federation', 'RU', 'RUB', @world),
  ('Singapore', 'SG', 'SGD', @world), ('South Africa', 'ZA', 'ZAR', @world), ('South Korea', 'KR', 'KRW', @world),
  ('Taiwan', 'TW', 'TWD', @world), ('Thailand', 'TH', 'THB', @world), ('United Arab Emirates', 'AE', 'AED', @world),
  ('United States', 'US', 'USD', @world);

INSERT INTO Users (UserID, UserName) VALUES (1, 'Administrator');
