-- Base de FenvaDex : les six tables que lit Program.cs, avec quelques lignes d'exemple.
-- Recharger ce fichier remet la base dans cet etat.
DROP DATABASE IF EXISTS fenvadex;
CREATE DATABASE fenvadex;
USE fenvadex;

CREATE TABLE fournisseurs (
    id_fournisseurs INT PRIMARY KEY,
    nom_fournisseurs VARCHAR(100) NOT NULL,
    siret VARCHAR(14),
    nom_entreprise VARCHAR(100),
    contact VARCHAR(100),
    adresse VARCHAR(200),
    note INT,
    libelle VARCHAR(100) NOT NULL
);

CREATE TABLE piece (
    id_piece INT PRIMARY KEY,
    id_fournisseur INT,
    num_catalogue INT,
    datedebut DATE NULL,
    datefin DATE NULL,
    delai INT,
    descrip_piece VARCHAR(100) NOT NULL,
    quantite_piece INT NOT NULL,
    prix INT
);

CREATE TABLE velo (
    id_velo INT PRIMARY KEY,
    nom_velo VARCHAR(100) NOT NULL,
    taille VARCHAR(10) NOT NULL,
    quantite_velo INT NOT NULL
);

CREATE TABLE clients (
    id_client INT PRIMARY KEY,
    nom_client VARCHAR(100) NOT NULL,
    prenom_client VARCHAR(100),
    rue VARCHAR(200),
    ville VARCHAR(100),
    cp VARCHAR(10),
    province VARCHAR(100),
    telephone VARCHAR(20),
    mail VARCHAR(100)
);

CREATE TABLE commande (
    id_commande INT PRIMARY KEY,
    date_commande DATE NULL,
    id_velo INT NULL,
    id_piece INT NULL,
    id_client INT,
    montant INT,
    qty INT
);

CREATE TABLE fidelio (
    id_prog INT PRIMARY KEY,
    descrip VARCHAR(100) NOT NULL,
    id_client INT,
    dateFin DATE,
    remise INT,
    cout INT
);

INSERT INTO fournisseurs VALUES
    (1, 'Dupont', '11111111100011', 'Dupont SA', 'Paul Dupont', '3 rue du Port, Marseille', 1, 'Freins'),
    (2, 'Velomax', '22222222200022', 'Velomax SARL', 'Lea Morel', '8 avenue Foch, Lille', 3, 'Roues');

INSERT INTO piece VALUES
    (1, 1, 101, NULL, NULL, 5, 'Frein', 0, 20),
    (2, 2, 201, NULL, NULL, 7, 'Roue', 2, 50),
    (3, 2, 202, NULL, NULL, 7, 'Chaine', 10, 15);

INSERT INTO velo VALUES
    (1, 'Rockrider', 'M', 5),
    (2, 'Btwin', 'L', 1);

INSERT INTO clients VALUES
    (1, 'Dupont', 'Jean', '1 rue de Rivoli', 'Paris', '75001', 'Ile-de-France', '0612345678', 'jean.dupont@exemple.fr'),
    (2, 'Martin', 'Anne', '5 rue Monge', 'Paris', '75005', 'Ile-de-France', '0698765432', 'anne.martin@exemple.fr'),
    (3, 'Bernard', 'Luc', '2 quai Perrache', 'Lyon', '69002', 'Rhone', '0611223344', 'luc.bernard@exemple.fr');

INSERT INTO commande VALUES
    (1, '2026-01-10', NULL, 2, 1, 100, 2),
    (2, '2026-02-15', 1, NULL, 2, 500, 1),
    (3, '2026-03-20', NULL, 1, 3, 80, 4);

INSERT INTO fidelio VALUES
    (1, 'Fidelio Or', 1, '2027-03-31', 15, 50),
    (2, 'Fidelio Bronze', 2, '2026-12-31', 5, 10);
