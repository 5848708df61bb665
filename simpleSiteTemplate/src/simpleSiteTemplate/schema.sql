-- The tables of the site's database that the add-in reads and writes.
-- The lookup lists: the panel shows description and stores id.
CREATE TABLE languages (id INTEGER PRIMARY KEY, description NVARCHAR(255) NOT NULL);
CREATE TABLE sm_themes_categ (id INTEGER PRIMARY KEY, description NVARCHAR(255) NOT NULL);
CREATE TABLE sm_article_layouts (id INTEGER PRIMARY KEY, description NVARCHAR(255) NOT NULL);
CREATE TABLE sm_article_title_layouts (id INTEGER PRIMARY KEY, description NVARCHAR(255) NOT NULL);

-- One row an exported article; the database gives the id (on SQL Server: INT IDENTITY PRIMARY KEY).
CREATE TABLE sm_themes (
    id INTEGER PRIMARY KEY,
    categ_id INTEGER NOT NULL,
    lang_id INTEGER NOT NULL,
    layout_id INTEGER NOT NULL,
    title_layout_id INTEGER NOT NULL,
    description NVARCHAR(255) NOT NULL,
    title NVARCHAR(255)
);

-- One row a section of the article, as HTML: description holds its title, memo its body.
CREATE TABLE sm_pg_theme_text (
    theme_id INTEGER NOT NULL REFERENCES sm_themes (id),
    display_order INTEGER NOT NULL,
    description NTEXT,
    title NVARCHAR(255),
    memo NTEXT,
    preformated BIT NOT NULL
);
