-- The records the collections directory "Museum" (database <DatabaseRootName>Museum) starts with.
INSERT INTO [objects] ([cat_nbr], [name], [artist], [material], [maker], [site], [location], [add_by], [add_dte])
VALUES ('1998.1.1', 'Butter churn', '', 'Wood', 'Unknown', '', 'Storage room A', 'ADMIN', '2024-03-01 10:00:00'),
       ('1998.1.2', 'Spinning wheel', '', 'Wood, iron', 'Unknown', '', 'Gallery 2', 'ADMIN', '2024-03-01 10:05:00'),
       ('2003.4.1', 'Portrait of a fisherman', 'A. Hansen', 'Oil on canvas', 'A. Hansen', '', 'Gallery 1', 'ADMIN', '2024-03-02 09:30:00');
