-- The Orders module's database: its tables, a few sample rows, and the commands that the module asks
-- for by name (PsgCommand, getdata.AddTable). Each command takes the id as text, NULL for none.
DROP SCHEMA IF EXISTS public CASCADE;
CREATE SCHEMA public;

CREATE TABLE customers (customerid text PRIMARY KEY, companyname text NOT NULL);
CREATE TABLE employees (employeeid serial PRIMARY KEY, lastname text NOT NULL);
CREATE TABLE shippers (shipperid serial PRIMARY KEY, companyname text NOT NULL);
CREATE TABLE products (productid serial PRIMARY KEY, productname text NOT NULL, unitprice numeric(10,2));
CREATE TABLE orders (
  orderid serial PRIMARY KEY,
  customerid text REFERENCES customers,
  employeeid integer REFERENCES employees,
  shipperid integer REFERENCES shippers,
  orderdate date, requiredate date, shippeddate date,
  freight numeric(10,2),
  shipname text, shipaddress text, shipcity text, shipregion text, shippostalcode text, shipcountry text);
CREATE TABLE orderdetails (
  detailid serial PRIMARY KEY,
  orderid integer NOT NULL REFERENCES orders ON DELETE CASCADE,
  productid integer REFERENCES products,
  unitprice numeric(10,2), quantity integer, discount numeric(4,2));

INSERT INTO customers VALUES ('BLAUS', 'Blauer See Delikatessen'), ('CHOPS', 'Chop-suey Chinese'),
  ('FRANK', 'Frankenversand'), ('VINET', 'Vins et alcools Chevalier');
INSERT INTO employees (lastname) VALUES ('Davolio'), ('Fuller'), ('Leverling');
INSERT INTO shippers (companyname) VALUES ('Speedy Express'), ('United Package'), ('Federal Shipping');
INSERT INTO products (productname, unitprice) VALUES ('Chai', 18), ('Chang', 19), ('Aniseed Syrup', 10),
  ('Tofu', 23.25), ('Ikura', 31);
INSERT INTO orders (customerid, employeeid, shipperid, orderdate, requiredate, shippeddate, freight,
  shipname, shipaddress, shipcity, shipregion, shippostalcode, shipcountry) VALUES
  ('VINET', 1, 3, '2024-03-04', '2024-04-01', '2024-03-16', 32.38, 'Vins et alcools', '59 rue de l''Abbaye', 'Reims', NULL, '51100', 'France'),
  ('BLAUS', 2, 1, '2024-03-11', '2024-04-08', '2024-03-15', 11.61, 'Blauer See', 'Forsterstr. 57', 'Mannheim', NULL, '68306', 'Germany'),
  ('CHOPS', 3, 2, '2024-03-18', '2024-04-15', '2024-03-22', 65.83, 'Chop-suey', 'Hauptstr. 29', 'Bern', NULL, '3012', 'Switzerland'),
  ('FRANK', 1, 2, '2024-03-25', '2024-04-22', '2024-04-02', 41.34, 'Frankenversand', 'Berliner Platz 43', 'Munich', 'Bavaria', '80805', 'Germany'),
  ('VINET', 2, 1, '2024-04-01', '2024-04-29', NULL, 51.30, 'Vins et alcools', '59 rue de l''Abbaye', 'Reims', NULL, '51100', 'France');
INSERT INTO orderdetails (orderid, productid, unitprice, quantity, discount) VALUES
  (1, 1, 18, 12, 0), (1, 3, 10, 10, 0), (2, 4, 23.25, 9, 0.05), (3, 2, 19, 35, 0.15), (3, 5, 31, 15, 0),
  (4, 1, 18, 6, 0), (5, 4, 23.25, 20, 0), (5, 5, 31, 4, 0.1), (5, 2, 19, 8, 0);

CREATE FUNCTION orders(id text) RETURNS TABLE (orderid integer, customerid text, customer text,
  employeeid integer, employee text, shipperid integer, shipper text, orderdate date, requiredate date,
  shippeddate date, freight numeric, shipname text, shipaddress text, shipcity text, shipregion text,
  shippostalcode text, shipcountry text) LANGUAGE sql AS $$
  SELECT o.orderid, o.customerid, c.companyname, o.employeeid, e.lastname, o.shipperid, s.companyname,
    o.orderdate, o.requiredate, o.shippeddate, o.freight, o.shipname, o.shipaddress, o.shipcity,
    o.shipregion, o.shippostalcode, o.shipcountry
  FROM orders o LEFT JOIN customers c USING (customerid) LEFT JOIN employees e USING (employeeid)
    LEFT JOIN shippers s USING (shipperid)
  WHERE id IS NULL OR o.orderid = id::integer $$;
CREATE FUNCTION orderdetails(id text) RETURNS SETOF orderdetails LANGUAGE sql AS $$
  SELECT * FROM orderdetails WHERE id IS NULL OR orderid = id::integer ORDER BY detailid $$;
CREATE FUNCTION customers(id text) RETURNS SETOF customers LANGUAGE sql AS $$
  SELECT * FROM customers WHERE id IS NULL OR customerid = id ORDER BY companyname $$;
CREATE FUNCTION employees(id text) RETURNS SETOF employees LANGUAGE sql AS $$
  SELECT * FROM employees WHERE id IS NULL OR employeeid = id::integer ORDER BY lastname $$;
CREATE FUNCTION shippers(id text) RETURNS SETOF shippers LANGUAGE sql AS $$
  SELECT * FROM shippers WHERE id IS NULL OR shipperid = id::integer ORDER BY companyname $$;
CREATE FUNCTION products(id text) RETURNS SETOF products LANGUAGE sql AS $$
  SELECT * FROM products WHERE id IS NULL OR productid = id::integer ORDER BY productname $$;
