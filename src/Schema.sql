-- The tables and stored procedures that SQL.cs calls, for PostgreSQL. db.sh loads this file
-- into a new database. Each function takes its values in the order SQL.cs passes them.

CREATE TABLE Galery (
    GaleryId serial PRIMARY KEY,
    Path text,
    Title text,
    Link text
);

CREATE TABLE Product (
    ProductId serial PRIMARY KEY,
    ParentId int,
    ImageUrl text,
    Description text,
    Name text,
    Price int,
    SeoTitle text,
    SeoDescription text,
    SeoKeyword text,
    Code text,
    DonVi text,
    TrongLuong text,
    Slug text,
    Contain text
);

CREATE TABLE StaticPage (
    StaticId serial PRIMARY KEY,
    Slug text,
    Detail text,
    SeoTitle text,
    SeoDescription text,
    SeoKeyword text
);

CREATE FUNCTION GaleryInsert(text, text, text) RETURNS int LANGUAGE SQL AS $$
    INSERT INTO Galery (Path, Title, Link) VALUES ($1, $2, $3) RETURNING GaleryId;
$$;
CREATE FUNCTION GaleryUpdate(int, text, text, text) RETURNS void LANGUAGE SQL AS $$
    UPDATE Galery SET Path = $2, Title = $3, Link = $4 WHERE GaleryId = $1;
$$;
CREATE FUNCTION GaleryDelete(int) RETURNS void LANGUAGE SQL AS $$
    DELETE FROM Galery WHERE GaleryId = $1;
$$;
CREATE FUNCTION GaleryGet(int) RETURNS SETOF Galery LANGUAGE SQL AS $$
    SELECT * FROM Galery WHERE GaleryId = $1;
$$;
CREATE FUNCTION GaleryList() RETURNS SETOF Galery LANGUAGE SQL AS $$
    SELECT * FROM Galery ORDER BY GaleryId;
$$;

CREATE FUNCTION ProductInsert(int, text, text, text, int, text, text, text, text, text, text, text, text) RETURNS int LANGUAGE SQL AS $$
    INSERT INTO Product (ParentId, ImageUrl, Description, Name, Price, SeoTitle, SeoDescription, SeoKeyword, Code, DonVi, TrongLuong, Slug, Contain)
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13) RETURNING ProductId;
$$;
CREATE FUNCTION ProductUpdate(int, int, text, text, text, int, text, text, text, text, text, text, text, text) RETURNS void LANGUAGE SQL AS $$
    UPDATE Product SET ParentId = $2, ImageUrl = $3, Description = $4, Name = $5, Price = $6, SeoTitle = $7, SeoDescription = $8,
        SeoKeyword = $9, Code = $10, DonVi = $11, TrongLuong = $12, Slug = $13, Contain = $14
    WHERE ProductId = $1;
$$;
CREATE FUNCTION ProductDelete(int) RETURNS void LANGUAGE SQL AS $$
    DELETE FROM Product WHERE ProductId = $1;
$$;
CREATE FUNCTION ProductGet(int) RETURNS SETOF Product LANGUAGE SQL AS $$
    SELECT * FROM Product WHERE ProductId = $1;
$$;
CREATE FUNCTION ProductList() RETURNS SETOF Product LANGUAGE SQL AS $$
    SELECT * FROM Product ORDER BY ProductId;
$$;
CREATE FUNCTION ProductListParent() RETURNS SETOF Product LANGUAGE SQL AS $$
    SELECT * FROM Product WHERE ParentId IS NULL ORDER BY ProductId;
$$;
CREATE FUNCTION ProductListByParentId(int) RETURNS SETOF Product LANGUAGE SQL AS $$
    SELECT * FROM Product WHERE ParentId = $1 ORDER BY ProductId;
$$;
CREATE FUNCTION ProductListByParentSlug(text) RETURNS SETOF Product LANGUAGE SQL AS $$
    SELECT Child.* FROM Product Child JOIN Product Parent ON Child.ParentId = Parent.ProductId
    WHERE Parent.Slug = $1 ORDER BY Child.ProductId;
$$;
CREATE FUNCTION ProductGetBySlug(text) RETURNS SETOF Product LANGUAGE SQL AS $$
    SELECT * FROM Product WHERE Slug = $1;
$$;

CREATE FUNCTION StaticPageInsert(text, text, text, text, text) RETURNS int LANGUAGE SQL AS $$
    INSERT INTO StaticPage (Slug, Detail, SeoTitle, SeoDescription, SeoKeyword) VALUES ($1, $2, $3, $4, $5) RETURNING StaticId;
$$;
CREATE FUNCTION StaticPageUpdate(int, text, text, text, text, text) RETURNS void LANGUAGE SQL AS $$
    UPDATE StaticPage SET Slug = $2, Detail = $3, SeoTitle = $4, SeoDescription = $5, SeoKeyword = $6 WHERE StaticId = $1;
$$;
CREATE FUNCTION StaticPageDelete(int) RETURNS void LANGUAGE SQL AS $$
    DELETE FROM StaticPage WHERE StaticId = $1;
$$;
CREATE FUNCTION StaticPageGet(int) RETURNS SETOF StaticPage LANGUAGE SQL AS $$
    SELECT * FROM StaticPage WHERE StaticId = $1;
$$;
CREATE FUNCTION StaticPageList() RETURNS SETOF StaticPage LANGUAGE SQL AS $$
    SELECT * FROM StaticPage ORDER BY StaticId;
$$;
CREATE FUNCTION StaticPageGetBySlug(text) RETURNS SETOF StaticPage LANGUAGE SQL AS $$
    SELECT * FROM StaticPage WHERE Slug = $1;
$$;
