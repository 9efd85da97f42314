/*
 * Console front end for a MySQL database named fenvadex. A run first reads one menu choice and
 * carries out a single insert, delete or update on the piece, clients, fournisseurs or commande
 * table, using values typed at the console. It then runs a fixed sequence of read-only reports
 * that print query results as text. It ends with a second menu that runs one of four more reports.
 * Each data method takes the single MySqlConnection built in Main, opens it on entry and closes it
 * on exit. The calls must therefore run strictly one after another, and each one must receive the
 * connection closed.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace FenvaDex
{
    /// <summary>
    /// Holds only static methods and no fields. The connection travels as an argument from Main,
    /// through Gestion and Evaluateur, into each data method.
    /// </summary>
    class Program
    {

        /// <summary>
        /// Prompts with each column name and reads seven values in a fixed order, then inserts one
        /// row into fenvadex.piece. For example, answering 5, 2, 100, 7, frein, 10, 25 inserts
        /// piece 5 from supplier 2 with catalogue number 100, delai 7, description frein, quantity
        /// 10 and price 25. The two date columns get no typed value.
        /// </summary>
        static void CreationPiece(MySqlConnection connection)
        {
            // The connection is opened before the prompts, so it stays open while the user types.
            // The Close at the end returns it to the closed state that the next method's Open call
            // expects.
            connection.Open();
            System.Console.WriteLine("id_piece");
            // Convert.ToInt32 throws FormatException on a non-numeric or empty line. That leaves
            // the method before the insert, and the Close call is never reached.
            int id_piece = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("id_fournisseur");
            int id_fournisseur = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("num_catalogue");
            int num_catalogue = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("delai");
            int delai = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("descrip_piece");
            // An empty line gives an empty string here rather than null, so an empty description
            // is inserted as text.
            String descrip_piece = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("quantite_piece");
            int quantite_piece = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("prix");
            int prix = Convert.ToInt32(Console.ReadLine());

            // CreateCommand ties the command to this connection, which is why Open has to come
            // before ExecuteNonQuery.
            MySqlCommand cmd = connection.CreateCommand();
            // Placeholders use the question-mark prefix, which MySql.Data accepts for named
            // parameters. Every placeholder in the text needs a Parameters.Add with the same name
            // below, or execution fails.
            cmd.CommandText = "INSERT INTO fenvadex.piece(id_piece, id_fournisseur , num_catalogue,  datedebut , datefin , delai, descrip_piece, quantite_piece, prix) VALUES (?id_piece, ?id_fournisseur , ?num_catalogue,  ?datedebut , ?datefin , ?delai, ?descrip_piece, ?quantite_piece, ?prix)";
            // Parameters are matched by name, not by position. Every one is declared VarChar,
            // including those given int values.
            cmd.Parameters.Add("?id_piece", MySqlDbType.VarChar).Value = id_piece;
            cmd.Parameters.Add("?id_fournisseur", MySqlDbType.VarChar).Value = id_fournisseur;
            cmd.Parameters.Add("?num_catalogue", MySqlDbType.VarChar).Value = num_catalogue;
            // datedebut and datefin are given null instead of a value read from the console, so
            // this method never fills them.
            cmd.Parameters.Add("?datedebut", MySqlDbType.VarChar).Value = null;
            cmd.Parameters.Add("?datefin", MySqlDbType.VarChar).Value = null;
            cmd.Parameters.Add("?delai", MySqlDbType.VarChar).Value = delai;
            cmd.Parameters.Add("?descrip_piece", MySqlDbType.VarChar).Value = descrip_piece;
            cmd.Parameters.Add("?quantite_piece", MySqlDbType.VarChar).Value = quantite_piece;
            cmd.Parameters.Add("?prix", MySqlDbType.VarChar).Value = prix;
            // The affected-row count returned by ExecuteNonQuery is discarded. A server-side
            // rejection, such as a key or column error, surfaces as a MySqlException thrown from
            // this call.
            cmd.ExecuteNonQuery();
            connection.Close();
        }

        /// <summary>
        /// Deletes every piece row whose id_piece equals the number typed. If none matches, zero
        /// rows are affected and nothing is printed either way.
        /// </summary>
        static void SupressionPiece(MySqlConnection connection)
        {
            connection.Open();
            System.Console.WriteLine("id_piece");
            int id_piece = Convert.ToInt32(Console.ReadLine());
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "delete from fenvadex.piece where id_piece=?id_piece;";
            cmd.Parameters.Add("?id_piece", MySqlDbType.VarChar).Value = id_piece;
            cmd.ExecuteNonQuery();
            connection.Close();
        }
        /// <summary>
        /// Rewrites every editable column of the piece row chosen by id_piece with freshly typed
        /// values. To keep a column unchanged, its old value must be typed again. datedebut and
        /// datefin are not in the SET list, so they keep whatever they held. An id that matches no
        /// row changes nothing and prints nothing.
        /// </summary>
        static void ModificationPiece(MySqlConnection connection)
        {
            connection.Open();
            System.Console.WriteLine("id_piece");
            int id_piece = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("id_fournisseur");
            int id_fournisseur = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("num_catalogue");
            int num_catalogue = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("delai");
            int delai = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("descrip_piece");
            String descrip_piece = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("quantite_piece");
            int quantite_piece = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("prix");
            int prix = Convert.ToInt32(Console.ReadLine());

            MySqlCommand cmd = connection.CreateCommand();
            // id_piece appears only in the WHERE clause, so the key itself cannot be changed here.
            // The three joined literals rely on their commas and spaces to keep column assignments
            // apart.
            cmd.CommandText = "update fenvadex.piece set  id_fournisseur=?id_fournisseur ," +
                "num_catalogue= ?num_catalogue , delai=?delai, descrip_piece=?descrip_piece," +
                "quantite_piece= ?quantite_piece,prix= ?prix where id_piece= ?id_piece;";
            // ?id_piece is added first although it appears last in the SQL. Binding is by name, so
            // the order of these calls does not matter.
            cmd.Parameters.Add("?id_piece", MySqlDbType.VarChar).Value = id_piece;
            cmd.Parameters.Add("?id_fournisseur", MySqlDbType.VarChar).Value = id_fournisseur;
            cmd.Parameters.Add("?num_catalogue", MySqlDbType.VarChar).Value = num_catalogue;
            cmd.Parameters.Add("?delai", MySqlDbType.VarChar).Value = delai;
            cmd.Parameters.Add("?descrip_piece", MySqlDbType.VarChar).Value = descrip_piece;
            cmd.Parameters.Add("?quantite_piece", MySqlDbType.VarChar).Value = quantite_piece;
            cmd.Parameters.Add("?prix", MySqlDbType.VarChar).Value = prix;
            cmd.ExecuteNonQuery();
            connection.Close();
        }

        /// <summary>
        /// Reads the nine client columns and inserts one row into fenvadex.clients. Only id_client
        /// is parsed as a number. cp and telephone stay strings, so leading zeros typed for them
        /// are kept.
        /// </summary>
        static void CreationClient(MySqlConnection connection)
        {
            connection.Open();
            System.Console.WriteLine("id_client");
            int id_client = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("nom_client");
            String nom_client = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("prenom_client");
            String prenom_client = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("rue");
            String rue = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("ville");
            String ville = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("cp");
            String cp = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("province");
            String province = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("telephone");
            String telephone = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("mail");
            String mail = Convert.ToString(Console.ReadLine());

            MySqlCommand cmd = connection.CreateCommand();
            // The column list and the VALUES list are matched by position. Both must stay in the
            // same order if a column is added or moved.
            cmd.CommandText = "INSERT INTO fenvadex.clients(id_client,nom_client, prenom_client,  rue , ville , cp, province, telephone, mail)"+
                " VALUES (?id_client,?nom_client, ?prenom_client , ?rue,  ?ville , ?cp , ?province, ?telephone, ?mail)";
            cmd.Parameters.Add("?id_client", MySqlDbType.VarChar).Value = id_client;
            cmd.Parameters.Add("?nom_client", MySqlDbType.VarChar).Value = nom_client;
            cmd.Parameters.Add("?prenom_client", MySqlDbType.VarChar).Value = prenom_client;
            cmd.Parameters.Add("?rue", MySqlDbType.VarChar).Value = rue;
            cmd.Parameters.Add("?ville", MySqlDbType.VarChar).Value = ville;
            cmd.Parameters.Add("?cp", MySqlDbType.VarChar).Value = cp;
            cmd.Parameters.Add("?province", MySqlDbType.VarChar).Value = province;
            cmd.Parameters.Add("?telephone", MySqlDbType.VarChar).Value = telephone;
            cmd.Parameters.Add("?mail", MySqlDbType.VarChar).Value = mail;
            cmd.ExecuteNonQuery();
            connection.Close();
        }
        /// <summary>
        /// Deletes clients whose id_client matches the typed number. Rows in commande or fidelio
        /// that refer to that client are not touched here. Whether the delete succeeds when such
        /// rows exist depends on constraints defined in the database.
        /// </summary>
        static void SupressionClient(MySqlConnection connection)
        {
            connection.Open();
            System.Console.WriteLine("id_client");
            int id_client = Convert.ToInt32(Console.ReadLine());
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "delete from fenvadex.clients where id_client=?id_client;";
            cmd.Parameters.Add("?id_client", MySqlDbType.VarChar).Value = id_client;
            cmd.ExecuteNonQuery();
            connection.Close();
        }
        /// <summary>
        /// Same shape as ModificationPiece, applied to clients. Every column except id_client is
        /// overwritten for the row with the typed id.
        /// </summary>
        static void ModificationClient(MySqlConnection connection)
        {
            connection.Open();
            System.Console.WriteLine("id_client");
            int id_client = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("nom_client");
            String nom_client = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("prenom_client");
            String prenom_client = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("rue");
            String rue = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("ville");
            String ville = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("cp");
            String cp = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("province");
            String province = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("telephone");
            String telephone = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("mail");
            String mail = Convert.ToString(Console.ReadLine());

            MySqlCommand cmd = connection.CreateCommand();
            // The second and third literals start with a space, so the joined text reads
            // "prenom_client=?prenom_client, rue=..." and "...mail =?mail where ...".
            cmd.CommandText = "update fenvadex.clients set nom_client= ?nom_client , prenom_client=?prenom_client," +
                " rue=?rue,ville= ?ville,cp= ?cp , province=?province,telephone=?telephone,mail =?mail" +
                " where id_client= ?id_client;";
            cmd.Parameters.Add("?id_client", MySqlDbType.VarChar).Value = id_client;
            cmd.Parameters.Add("?nom_client", MySqlDbType.VarChar).Value = nom_client;
            cmd.Parameters.Add("?prenom_client", MySqlDbType.VarChar).Value = prenom_client;
            cmd.Parameters.Add("?rue", MySqlDbType.VarChar).Value = rue;
            cmd.Parameters.Add("?ville", MySqlDbType.VarChar).Value = ville;
            cmd.Parameters.Add("?cp", MySqlDbType.VarChar).Value = cp;
            cmd.Parameters.Add("?province", MySqlDbType.VarChar).Value = province;
            cmd.Parameters.Add("?telephone", MySqlDbType.VarChar).Value = telephone;
            cmd.Parameters.Add("?mail", MySqlDbType.VarChar).Value = mail;
            cmd.ExecuteNonQuery();
            connection.Close();
        }
        /// <summary>
        /// Inserts one supplier into fenvadex.fournisseurs from eight typed values. note is the
        /// only non-key field parsed as an integer. MeilleursFournisseurs later lists suppliers
        /// whose note is exactly 1, and SuggestionFournisseur prints libelle beside each name.
        /// </summary>
        static void CreationFournisseur(MySqlConnection connection)
        {
            connection.Open();
            System.Console.WriteLine("id_fournisseurs");
            int id_fournisseurs = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("nom_fournisseurs");
            String nom_fournisseurs = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("siret");
            String siret = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("nom_entreprise");
            String nom_entreprise = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("contact");
            String contact = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("adresse");
            String adresse = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("note");
            int note = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("libelle");
            String libelle = Convert.ToString(Console.ReadLine());

            MySqlCommand cmd = connection.CreateCommand();
            // The key column here is id_fournisseurs, while piece stores id_fournisseur.
            // AffichagePiece, FounisseurQuePiece and NbPieceFournisseur join on those two names.
            cmd.CommandText = "INSERT INTO fenvadex.fournisseurs(id_fournisseurs, nom_fournisseurs, siret, nom_entreprise, contact , adresse , note, libelle) VALUES (?id_fournisseurs, ?nom_fournisseurs, ?siret, ?nom_entreprise, ?contact , ?adresse , ?note, ?libelle)";
            cmd.Parameters.Add("?id_fournisseurs", MySqlDbType.VarChar).Value = id_fournisseurs;
            cmd.Parameters.Add("?nom_fournisseurs", MySqlDbType.VarChar).Value = nom_fournisseurs;
            cmd.Parameters.Add("?siret", MySqlDbType.VarChar).Value = siret;
            cmd.Parameters.Add("?nom_entreprise", MySqlDbType.VarChar).Value = nom_entreprise;
            cmd.Parameters.Add("?contact", MySqlDbType.VarChar).Value = contact;
            cmd.Parameters.Add("?adresse", MySqlDbType.VarChar).Value = adresse;
            cmd.Parameters.Add("?note", MySqlDbType.VarChar).Value = note;
            cmd.Parameters.Add("?libelle", MySqlDbType.VarChar).Value = libelle;
            cmd.ExecuteNonQuery();
            connection.Close();
        }
        /// <summary>
        /// Deletes suppliers by id_fournisseurs. Pieces pointing to the deleted id are left in
        /// piece. Afterwards AffichagePiece and NbPieceFournisseur no longer show those pieces,
        /// because both use an inner join on the supplier id.
        /// </summary>
        static void SupressionFournisseur(MySqlConnection connection)
        {
           connection.Open();
            System.Console.WriteLine("id_fournisseurs");
            int id_fournisseurs = Convert.ToInt32(Console.ReadLine());
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "delete from fenvadex.fournisseurs where id_fournisseurs =?id_fournisseurs";
            cmd.Parameters.Add("?id_fournisseurs", MySqlDbType.VarChar).Value = id_fournisseurs;
            cmd.ExecuteNonQuery();
            connection.Close();
        }
        /// <summary>
        /// Overwrites every supplier column except the key. Changing note here moves a supplier
        /// into or out of the note = 1 list printed by MeilleursFournisseurs.
        /// </summary>
        static void ModificationFournisseur(MySqlConnection connection)
        {
            connection.Open();
            System.Console.WriteLine("id_fournisseurs");
            int id_fournisseurs = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("nom_fournisseurs");
            String nom_fournisseurs = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("siret");
            String siret = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("nom_entreprise");
            String nom_entreprise = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("contact");
            String contact = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("adresse");
            String adresse = Convert.ToString(Console.ReadLine());
            System.Console.WriteLine("note");
            int note = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("libelle");
            String libelle = Convert.ToString(Console.ReadLine());

            MySqlCommand cmd = connection.CreateCommand();
            // The three literals join into one UPDATE. The commas at the end of the first two
            // literals separate the assignments across the joins.
            cmd.CommandText = "update fenvadex.fournisseurs set nom_fournisseurs=?nom_fournisseurs,"+
                "siret= ?siret, nom_entreprise=?nom_entreprise, contact=?contact , adresse =?adresse ,"+
                "note= ?note,libelle= ?libelle where id_fournisseurs= ?id_fournisseurs;";
            cmd.Parameters.Add("?id_fournisseurs", MySqlDbType.VarChar).Value = id_fournisseurs;
            cmd.Parameters.Add("?nom_fournisseurs", MySqlDbType.VarChar).Value = nom_fournisseurs;
            cmd.Parameters.Add("?siret", MySqlDbType.VarChar).Value = siret;
            cmd.Parameters.Add("?nom_entreprise", MySqlDbType.VarChar).Value = nom_entreprise;
            cmd.Parameters.Add("?contact", MySqlDbType.VarChar).Value = contact;
            cmd.Parameters.Add("?adresse", MySqlDbType.VarChar).Value = adresse;
            cmd.Parameters.Add("?note", MySqlDbType.VarChar).Value = note;
            cmd.Parameters.Add("?libelle", MySqlDbType.VarChar).Value = libelle;
            cmd.ExecuteNonQuery();
            connection.Close();
        }


        /// <summary>
        /// Inserts one order line into fenvadex.commande. id_velo and id_piece are both read as
        /// numbers, so both always receive a value from this method, and date_commande is sent as
        /// null. The montant typed here feeds the sums and averages in MeilleurClient,
        /// MoyenneMontantCommande, PlusGrosseCommande and CumulCommande.
        /// </summary>
        static void CreationCommande(MySqlConnection connection)
        {
            connection.Open();
            System.Console.WriteLine("id_commande");
            int id_commande = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("id_velo");
            int id_velo = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("id_piece");
            int id_piece = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("id_client");
            int id_client = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("montant");
            int montant = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("qty");
            int qty = Convert.ToInt32(Console.ReadLine());

            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "INSERT INTO fenvadex.commande(id_commande, date_commande, id_velo, id_piece, id_client , montant , qty)" +
                " VALUES (?id_commande, ?date_commande,?id_velo, ?id_piece, ?id_client , ?montant , ?qty)";
            cmd.Parameters.Add("?id_commande", MySqlDbType.VarChar).Value = id_commande;
            // date_commande takes null rather than a typed or computed date.
            cmd.Parameters.Add("?date_commande", MySqlDbType.VarChar).Value = null;
            cmd.Parameters.Add("?id_velo", MySqlDbType.VarChar).Value = id_velo;
            cmd.Parameters.Add("?id_piece", MySqlDbType.VarChar).Value = id_piece;
            cmd.Parameters.Add("?id_client", MySqlDbType.VarChar).Value = id_client;
            cmd.Parameters.Add("?montant", MySqlDbType.VarChar).Value = montant;
            cmd.Parameters.Add("?qty", MySqlDbType.VarChar).Value = qty;
            cmd.ExecuteNonQuery();
            connection.Close();
        }
        /// <summary>
        /// Deletes order rows whose id_commande matches the typed number. More than one row with
        /// that id, if present, is removed in one statement.
        /// </summary>
        static void SupressionCommande(MySqlConnection connection)
        {
            connection.Open();
            System.Console.WriteLine("id_commande");
            int id_commande = Convert.ToInt32(Console.ReadLine());
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "delete from fenvadex.commande where id_commande =?id_commande";
            cmd.Parameters.Add("?id_commande", MySqlDbType.VarChar).Value = id_commande;
            cmd.ExecuteNonQuery();
            connection.Close();
        }
        /// <summary>
        /// Overwrites id_velo, id_piece, id_client, montant and qty for the matching id_commande.
        /// date_commande is not in the SET list and stays as it was.
        /// </summary>
        static void ModificationCommande(MySqlConnection connection)
        {
            connection.Open();
            System.Console.WriteLine("id_commande");
            int id_commande = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("id_velo");
            int id_velo = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("id_piece");
            int id_piece = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("id_client");
            int id_client = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("montant");
            int montant = Convert.ToInt32(Console.ReadLine());
            System.Console.WriteLine("qty");
            int qty = Convert.ToInt32(Console.ReadLine());

            MySqlCommand cmd = connection.CreateCommand();
            // The first literal ends with a space and the second starts with a comma, so the
            // joined text reads "id_client=?id_client , montant=...".
            cmd.CommandText = "update fenvadex.commande set id_velo=?id_velo, id_piece=?id_piece, id_client=?id_client "+
                ", montant=?montant ,qty =?qty where id_commande = ?id_commande ;";
            cmd.Parameters.Add("?id_commande", MySqlDbType.VarChar).Value = id_commande;
            cmd.Parameters.Add("?id_velo", MySqlDbType.VarChar).Value = id_velo;
            cmd.Parameters.Add("?id_piece", MySqlDbType.VarChar).Value = id_piece;
            cmd.Parameters.Add("?id_client", MySqlDbType.VarChar).Value = id_client;
            cmd.Parameters.Add("?montant", MySqlDbType.VarChar).Value = montant;
            cmd.Parameters.Add("?qty", MySqlDbType.VarChar).Value = qty;
            cmd.ExecuteNonQuery();
            connection.Close();
        }



    

        /// <summary>
        /// Prints piece descriptions and bike names with their stock in one result built with
        /// UNION. Plain UNION also drops repeated (article, qty) pairs, so two pieces both named
        /// frein with quantity 3 print only once. The table names are unqualified and resolve in
        /// the connection's default database.
        /// </summary>
        static void AffichageStockGlonal(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = " Select  a.descrip_piece  as article,a.quantite_piece as qty "+
                "from piece a union "+
                "Select b.nom_velo as article, b.quantite_velo as qty from velo b; ";
            // The reader stays open until the connection is closed. No other command may run on
            // this connection in the meantime.
            MySqlDataReader rdr = cmd.ExecuteReader();
            String article = "";
            int qty = 0;
            System.Console.WriteLine("Article-------quantité");
            while (rdr.Read())
            {

                // Columns are read by position, with 0 as article and 1 as qty. The direct casts
                // require a string and an int. A NULL arrives as DBNull, and the cast then throws
                // InvalidCastException.
                article = (String)rdr.GetValue(0);
                qty = (int)rdr.GetValue(1);

                // Columns are separated by a fixed run of spaces, not padded to a width, so longer
                // names push the quantity further right.
                System.Console.WriteLine(article+"         "+Convert.ToString(qty));
            }
            // A connection allows one open reader at a time. Closing here ends this reader before
            // the next method reopens the same connection.
            connection.Close();
        }

        /// <summary>
        /// Lists each piece with its supplier's name via an inner join on piece.id_fournisseur =
        /// fournisseurs.id_fournisseurs. A piece whose supplier id matches no supplier is left out.
        /// Rows are sorted by supplier name, then by description.
        /// </summary>
        static void AffichagePiece(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = " select a.id_piece, a.descrip_piece,a.quantite_piece,b.nom_fournisseurs "+
            "from piece a ,fournisseurs b where a.id_fournisseur = b.id_fournisseurs "+
            "order by b.nom_fournisseurs, a.descrip_piece; ";
            MySqlDataReader rdr = cmd.ExecuteReader();
            int Id_piece = 0;
            String article = "";
            int qty = 0;
            String nomFournisseur = "";
            System.Console.WriteLine("Id piece-------Description------- Quantité------ Fournisseurs");
            while (rdr.Read())
            {
                Id_piece = (int)rdr.GetValue(0);
                article = (String)rdr.GetValue(1);
                qty = (int)rdr.GetValue(2);
                nomFournisseur = (String)rdr.GetValue(3);
                System.Console.WriteLine(Convert.ToString(Id_piece) + "                   " + article + "             " + Convert.ToString(qty) + "                " + nomFournisseur);
            }
            connection.Close();
        }

        /// <summary>
        /// Lists all bikes sorted by taille, then nom_velo. taille is cast to String, so the column
        /// holds text and sorts under its collation, not by any size order.
        /// </summary>
        static void AffichageVelo(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = " select id_velo, nom_velo,taille,quantite_velo "+
            "from velo order by taille, nom_velo; ";
            MySqlDataReader rdr = cmd.ExecuteReader();
            int Id_velo = 0;
            String nom_velo = "";
            String taille = "";
            int qty = 0;
            System.Console.WriteLine("Id velo-------Nom Velo---------------- Taille----------------- Quantite");
            while (rdr.Read())
            {
                Id_velo = (int)rdr.GetValue(0);
                nom_velo = (String)rdr.GetValue(1);
                taille = (String)rdr.GetValue(2);
                qty = (int)rdr.GetValue(3);
                System.Console.WriteLine(Convert.ToString(Id_velo) + "               " + nom_velo + "               " + taille + "                    " + Convert.ToString(qty));
            }
            connection.Close();
        }


        /// <summary>
        /// Prints pieces whose quantite_piece is exactly 0. Any other value, including a negative
        /// one if the column allows it, is not listed.
        /// </summary>
        static void VerificationDisponibiité(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = " select  id_piece,descrip_piece from piece where quantite_piece = 0; ";
            MySqlDataReader rdr = cmd.ExecuteReader();
            int Id_piece = 0;
            String description = "";
            System.Console.WriteLine("Les pieces en manque sont:");
            System.Console.WriteLine("Id Piece-------Desciption");
            while (rdr.Read())
            {
                Id_piece = (int)rdr.GetValue(0);
                description = (String)rdr.GetValue(1);
                System.Console.WriteLine(Convert.ToString(Id_piece) + "               " + description);
            }
            connection.Close();
        }

        /// <summary>
        /// Prints every supplier name with its libelle, sorted by name. The query has no WHERE
        /// clause, so every supplier appears whatever the stock levels.
        /// </summary>
        static void SuggestionFournisseur(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = " select nom_fournisseurs,libelle "+
            "from fournisseurs order by nom_fournisseurs; ";
            MySqlDataReader rdr = cmd.ExecuteReader();
            // Declared without a value. It is only read after the assignment inside the loop.
            String nom_fournisseurs;
            String libelle = "";
            System.Console.WriteLine("Les pieces en manque sont:");
            System.Console.WriteLine("Id Piece-------Desciption");
            while (rdr.Read())
            {
                nom_fournisseurs = (String)rdr.GetValue(0);
                libelle = (String)rdr.GetValue(1);
                System.Console.WriteLine(nom_fournisseurs + "           " + libelle);
            }
            connection.Close();
        }

        /// <summary>
        /// Prints a qty from commande for each bike and each piece that appears in an order. SELECT
        /// DISTINCT and UNION both collapse repeated (article, qty) pairs, so quantities are not
        /// summed. Two orders of the same bike with qty 1 each print one line with 1. Orders with
        /// qty 1 and qty 2 print two lines.
        /// </summary>
        static void QuantiteVendu(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            // An order row with both id_velo and id_piece set matches both halves of the union and
            // can appear once under each name.
            cmd.CommandText = " select distinct a.nom_velo as article, c.qty as qty from velo a, commande c where(a.id_velo = c.id_velo) " +
            "union select distinct descrip_piece as article, c.qty as qty from piece a, commande c where(a.id_piece = c.id_piece) ";
            MySqlDataReader rdr = cmd.ExecuteReader();
            String article = "";
            int qty = 0;
            System.Console.WriteLine("Article-------quantité");
            while (rdr.Read())
            {
                article = (String)rdr.GetValue(0);
                qty = (int)rdr.GetValue(1);
                System.Console.WriteLine(article + "         " + Convert.ToString(qty));
            }
            connection.Close();
        }

        /// <summary>
        /// Lists fidelio rows as program description and client id, sorted by description, so
        /// clients in the same program print together.
        /// </summary>
        static void ListeParProgrammeDeFidelité(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = " select  descrip, id_client from fidelio order by descrip;";
            MySqlDataReader rdr = cmd.ExecuteReader();
            String descrip = "";
            int id_client = 0;
            System.Console.WriteLine("Programme-------Id Client");
            while (rdr.Read())
            {
                descrip = (String)rdr.GetValue(0);
                id_client = (int)rdr.GetValue(1);
                System.Console.WriteLine(descrip + "         " + Convert.ToString(id_client));
            }
            connection.Close();
        }

        /// <summary>
        /// Prints each fidelio program's end date and id, earliest date first.
        /// </summary>
        static void AffichageDateDeFIN(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = " select dateFin, id_prog from fidelio order by dateFin;";
            MySqlDataReader rdr = cmd.ExecuteReader();
            DateTime dateFin;
            int id_prog = 0;
            System.Console.WriteLine("Date de Fin-----------Id Programme");
            while (rdr.Read())
            {
                // The cast requires the column to arrive as DateTime. Convert.ToString then
                // formats it with the current culture, so the output layout depends on the
                // machine's settings.
                dateFin = (DateTime)rdr.GetValue(0);
                id_prog = (int)rdr.GetValue(1);
                System.Console.WriteLine(Convert.ToString(dateFin) + "         " + id_prog);
            }
            connection.Close();
        }


        /// <summary>
        /// Sums montant per client, sorts totals in descending order and keeps only the first row
        /// with LIMIT 1. With totals 300, 300 and 120, one of the two 300 clients prints, and the
        /// query does not fix which. With no orders there are no rows and only the header prints.
        /// </summary>
        static void MeilleurClient(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = " select a.nom_client ,sum(montant) "+
            "from clients a, commande b where a.id_client = b.id_client " +
            "group by a.id_client order by sum(montant) desc LIMIT 1; ";
            MySqlDataReader rdr = cmd.ExecuteReader();
            System.Console.WriteLine("Nom Client-----Montant total");
            while (rdr.Read())
            {
                String nom = (String)rdr.GetValue(0);
                // MySQL returns SUM over an integer column as DECIMAL, which is why the value is
                // cast to decimal and not int.
                decimal montantTotal = (decimal)rdr.GetValue(1);
                System.Console.WriteLine(nom + "         " + Convert.ToString(montantTotal));
            }
            connection.Close();
        }

        /// <summary>
        /// avg over commande always yields exactly one row. With no orders its value is NULL. For
        /// example, amounts 100 and 250 print an average of 175.
        /// </summary>
        static void MoyenneMontantCommande(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = " select avg(montant) from commande; ";
            MySqlDataReader rdr = cmd.ExecuteReader();
            
            System.Console.WriteLine("Moyenne");
            // Read must come first to move onto the single row. IsDBNull then stops the loop
            // before the decimal cast when the average is NULL, so an empty table prints only the
            // header.
            while (rdr.Read() && !rdr.IsDBNull(0))
            {
                decimal avg = (decimal)rdr.GetValue(0);
                System.Console.WriteLine(Convert.ToString(avg));
            }
            connection.Close();
        }

        /// <summary>
        /// Averages qty only over rows whose id_piece is not NULL. For example, rows (piece 3, qty
        /// 2), (piece 4, qty 4) and (no piece, qty 10) give 3.
        /// </summary>
        static void MoyennePieceCommande(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = " select avg(qty) from commande where not isnull(id_piece); ";
            MySqlDataReader rdr = cmd.ExecuteReader();
            System.Console.WriteLine("Moyenne");
            while (rdr.Read() && !rdr.IsDBNull(0))
            {
                decimal avg = (decimal)rdr.GetValue(0);
                System.Console.WriteLine(Convert.ToString(avg));
            }
            connection.Close();
        }

        /// <summary>
        /// Self-joins clients on the same ville. The condition a.nom_client &gt; b.nom_client keeps
        /// each pair once and excludes a client paired with itself. Clients Bravo and Alpha in one
        /// city print once, as Bravo then Alpha. Two clients with identical names in one city never
        /// print, since neither name is greater.
        /// </summary>
        static void ListeClientMemeVille(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "select a.nom_client, b.nom_client " +
            "from clients a , clients b where a.ville = b.ville and a.nom_client > b.nom_client; ";
            MySqlDataReader rdr = cmd.ExecuteReader();
            String nom1 = "";
            String nom2 = "";
            System.Console.WriteLine("Nom permier client-------Nom second Client");
            while (rdr.Read())
            {
                nom1 = (String)rdr.GetValue(0);
                nom2 = (String)rdr.GetValue(1);
                System.Console.WriteLine(nom1 + "                          "+nom2);
            }
            connection.Close();
        }

        /// <summary>
        /// Groups order rows by id_commande and counts those whose id_piece matches a piece. HAVING
        /// keeps groups whose count is below the total row count of piece. With 5 rows in piece, an
        /// order id having 2 such rows prints with 2, while one having 5 or more is dropped.
        /// </summary>
        static void ListeCommmandeMemePiece(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "select b.id_commande,count(a.id_piece) "+
            "from commande b, piece a where b.id_piece = a.id_piece "+
            "group by b.id_commande "+
            "having count(a.id_piece) < (select count(c.id_piece) from piece c); " ;
            MySqlDataReader rdr = cmd.ExecuteReader();
            System.Console.WriteLine("ID Commande----------Nombre ");
            while (rdr.Read())
            {
                int id_com = (int)rdr.GetValue(0);
                // COUNT arrives as a 64-bit integer, so it is read as Int64. A cast to int would
                // throw here.
                Int64 count = (Int64)rdr.GetValue(1);
                System.Console.WriteLine(Convert.ToString(id_com) + "                          " + Convert.ToString(count));
            }
            connection.Close();
        }
        /// <summary>
        /// Prints supplier names that equal some client name under the column's comparison rules.
        /// The match is on names only, with no id linking the two tables.
        /// </summary>
        static void ForunisseurAussiClient(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "select nom_fournisseurs from fournisseurs where "+
            "nom_fournisseurs in (select  nom_client from clients); ";
            MySqlDataReader rdr = cmd.ExecuteReader();
            System.Console.WriteLine("Nom ");
            while (rdr.Read())
            {
                String nom_fournisseurs = (String)rdr.GetValue(0);
                System.Console.WriteLine(nom_fournisseurs);
            }
            connection.Close();
        }

        /// <summary>
        /// Joins clients to fidelio on id_client and prints name, program description, remise and
        /// cout, with the lowest cout first. Clients with no fidelio row are absent, and a client
        /// in two programs prints twice.
        /// </summary>
        static void ListeFournisseurAvecUnProgFidelite(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "select a.nom_client,b.descrip,b.remise,b.cout from clients a , fidelio b where " +
            "a.id_client = b.id_client order by b.cout; ";
            MySqlDataReader rdr = cmd.ExecuteReader();
            System.Console.WriteLine("Nom--------Description---------remise--------------Cout ");
            while (rdr.Read())
            {
                String nom = (String)rdr.GetValue(0);
                String desc = (String)rdr.GetValue(1);
                int remise = (int)rdr.GetValue(2);
                int cout = (int)rdr.GetValue(3);
                System.Console.WriteLine(nom + "          " + desc+"               "+Convert.ToString(remise)+"               "+Convert.ToString(cout));
            }
            connection.Close();
        }
        /// <summary>
        /// Prints suppliers whose note equals 1 exactly. In this file, note is set only by
        /// CreationFournisseur and ModificationFournisseur.
        /// </summary>
        static void MeilleursFournisseurs(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "select nom_fournisseurs from fournisseurs where "+
            "note = 1; ";
            MySqlDataReader rdr = cmd.ExecuteReader();
            System.Console.WriteLine("Nom ");
            while (rdr.Read())
            {
                String nom = (String)rdr.GetValue(0);
                System.Console.WriteLine(nom);
            }
            connection.Close();
        }

        /// <summary>
        /// The inner query totals montant per client, and the outer max takes the largest total.
        /// Totals of 300 and 120 print 300. This is the same figure as MeilleurClient's top total,
        /// without the name.
        /// </summary>
        static void PlusGrosseCommande(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "select max(mnt) from (select a.nom_client as nom, sum(montant) as mnt "+
            "from clients a, commande b where a.id_client = b.id_client group by a.id_client) v; ";
            MySqlDataReader rdr = cmd.ExecuteReader();
            System.Console.WriteLine("Max ");
            // With no orders, max still returns one row holding NULL. The IsDBNull test prevents
            // the decimal cast from running on it.
            while (rdr.Read() && !rdr.IsDBNull(0))
            {
                decimal montantMax = (decimal)rdr.GetValue(0);
                System.Console.WriteLine(Convert.ToString(montantMax));
            }
            connection.Close();
        }

        /// <summary>
        /// Lists supplier and piece pairs for order rows whose id_velo is NULL, joining commande to
        /// piece and piece to its supplier. GROUP BY on both columns prints each pair once, however
        /// many such orders exist.
        /// </summary>
        static void FounisseurQuePiece(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "select a.nom_fournisseurs, b.id_piece from fournisseurs a, commande b, piece c " +
            "where a.id_fournisseurs = c.id_fournisseur and b.id_piece = c.id_piece and isnull(b.id_velo) group by a.nom_fournisseurs, b.id_piece; ";
            MySqlDataReader rdr = cmd.ExecuteReader();
            System.Console.WriteLine("Nom---------------Id Piece ");
            while (rdr.Read())
            {
                String nomFournisseur = (String)rdr.GetValue(0);
                int IdPiece = (int)rdr.GetValue(1);
                System.Console.WriteLine(nomFournisseur + "              " + Convert.ToString(IdPiece));
            }
            connection.Close();
        }

        /// <summary>
        /// count(*) always returns exactly one row, which is 0 for an empty table. The loop
        /// therefore prints a single number.
        /// </summary>
        static void NombreClient(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = " select  count(*) from clients;";
            MySqlDataReader rdr = cmd.ExecuteReader();
            System.Console.WriteLine("Quantité");
            while (rdr.Read())
            {
                Int64 nombre = (Int64)rdr.GetValue(0);
                System.Console.WriteLine(Convert.ToString(nombre));
            }
            connection.Close();
        }
        /// <summary>
        /// For each order line, prints the order id, the piece or bike id, the total montant of
        /// that client's orders and the client name. The window sum has no ORDER BY, so every row
        /// for a client shows the same total. Orders of 100 and 50 show 150 on both lines.
        /// </summary>
        static void CumulCommande(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            // The window sum is computed separately in each half of the union. The piece half
            // totals only that client's piece orders, and the bike half only bike orders. The
            // partition is by nom_client, so two clients sharing a name share one total.
            cmd.CommandText = "select b.id_commande,c.id_piece as article ,sum(b.montant) over (partition by a.nom_client),a.nom_client "+
            "from piece c, commande b, clients a where b.id_piece = c.id_piece and b.id_client = a.id_client "+
            "union "+
            "select b.id_commande,c.id_velo,sum(b.montant) over (partition by a.nom_client),a.nom_client from  velo c, commande b, clients a where "+
            "b.id_velo = c.id_velo and b.id_client = a.id_client; ";
            MySqlDataReader rdr = cmd.ExecuteReader();
            System.Console.WriteLine("idCommande----------Article-----------Somme----------Nom Client");
            while (rdr.Read())
            {
                int idCommande = (int)rdr.GetValue(0);
                // This column holds a piece id in rows from the first half and a bike id in rows
                // from the second. The printed number alone does not say which.
                int article  = (int)rdr.GetValue(1);
                decimal somme = (decimal)rdr.GetValue(2);
                String nom = (String)rdr.GetValue(3);
                System.Console.WriteLine(Convert.ToString(idCommande) + "                       " + Convert.ToString(article) + "               " + Convert.ToString(somme) + "          " + nom);
            }
            connection.Close();
        }

        /// <summary>
        /// The filter keeps stock at or below 2 in both bikes and pieces. Quantities 0 and 2 print,
        /// and 3 does not. UNION merges identical (article, qty) pairs across the two tables.
        /// </summary>
        static void StockSuperieurA2(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            cmd.CommandText = "select nom_velo as article, quantite_velo as qty from velo where quantite_velo <= 2 "+
            "union select descrip_piece as article, quantite_piece as qty from piece where quantite_piece <= 2 ; ";
            MySqlDataReader rdr = cmd.ExecuteReader();
            System.Console.WriteLine("Article---------qty");
            while (rdr.Read())
            {
                // Column 1 is read before column 0. Reading by index works in any order within the
                // current row.
                int qty = (int)rdr.GetValue(1);
                String article = (String)rdr.GetValue(0);
                System.Console.WriteLine(Convert.ToString(article) + "          " + Convert.ToString(qty));
            }
            connection.Close();

        }

        /// <summary>
        /// Counts pieces per supplier through an inner join, so a supplier with no pieces does not
        /// appear at all rather than showing 0. Grouping is by id, so two suppliers with the same
        /// name print as separate lines.
        /// </summary>
        static void  NbPieceFournisseur(MySqlConnection connection)
        {
            connection.Open();
            MySqlCommand cmd = connection.CreateCommand();
            // count(a.descrip_piece) skips pieces whose description is NULL, so such pieces do not
            // add to their supplier's number.
            cmd.CommandText = "select b.nom_fournisseurs,count(a.descrip_piece) from piece a, fournisseurs b where "+
            "a.id_fournisseur = b.id_fournisseurs group by b.id_fournisseurs; ";
            MySqlDataReader rdr = cmd.ExecuteReader();
            System.Console.WriteLine("nom Fournisseur------------nb Piece");
            while (rdr.Read())
            {
                String nomFournisseur = (String)rdr.GetValue(0);
                Int64 nbPiece = (Int64)rdr.GetValue(1);
                System.Console.WriteLine(Convert.ToString(nomFournisseur) +"                   "+Convert.ToString(nbPiece));
            }
            connection.Close();
        }

        /// <summary>
        /// Reads one number and runs the matching report among four. A value outside 1 to 4 runs
        /// nothing, and non-numeric input throws FormatException. The tests are separate ifs, but
        /// choix can equal only one value, so at most one report runs.
        /// </summary>
        static void Evaluateur(MySqlConnection connection)
        {
            System.Console.WriteLine(" 1 = Nobre de client, 2= Cumul commande, 3= Liste quantité superieru a 2, 4= nombre de piece" );
            int choix = Convert.ToInt32(Console.ReadLine());
            if (choix == 1) { NombreClient(connection); }
            if (choix == 2) { CumulCommande(connection); }
            if (choix == 3) { StockSuperieurA2(connection); }
            if (choix == 4) { NbPieceFournisseur(connection); }

        }

        /// <summary>
        /// Reads one number from 1 to 12 and runs the matching create, delete or update method. Any
        /// other number changes nothing. Only one edit happens per program run.
        /// </summary>
        static void Gestion(MySqlConnection connection)
        {
            System.Console.WriteLine(" 1 = Creation piece, 2 = Supression piece, 3 = Modification piece, 4 = Creation client, 5 = Supression client, 6 = Modification client, 7 = Creation fournisseur, 8 = Supression fournisseur, 9 = Modification fournisseur, 10 = Creation commande, 11 = Supression commande, 12 = Modification commande");
            int choix = Convert.ToInt32(Console.ReadLine());
            if (choix == 1) { CreationPiece(connection); }
            if (choix == 2) { SupressionPiece(connection); }
            if (choix == 3) { ModificationPiece(connection); }
            if (choix == 4) { CreationClient(connection); }
            if (choix == 5) { SupressionClient(connection); }
            if (choix == 6) { ModificationClient(connection); }
            if (choix == 7) { CreationFournisseur(connection); }
            if (choix == 8) { SupressionFournisseur(connection); }
            if (choix == 9) { ModificationFournisseur(connection); }
            if (choix == 10) { CreationCommande(connection); }
            if (choix == 11) { SupressionCommande(connection); }
            if (choix == 12) { ModificationCommande(connection); }
        }

        static void Main(string[] args)
        {
            // Uses the FENVADEX_CONNEXION environment variable when it is set and otherwise falls
            // back to the literal settings. The report queries use unqualified table names and
            // depend on the DATABASE part of whichever string is used.
            string connexion = Environment.GetEnvironmentVariable("FENVADEX_CONNEXION") ?? "SERVER=localhost;" + "PORT=3306;" + "DATABASE=fenvadex;" + "UID=root;" + "PASSWORD=<password>;" + "SSLMODE=none;";
            // Constructing the connection does not open it. Every data method opens and closes
            // this same object itself.
            MySqlConnection connection = new MySqlConnection(connexion);

            System.Console.WriteLine("Gestion");
            System.Console.WriteLine("=================");
            // Gestion runs before any report, so the reports below already reflect the change it
            // made.
            Gestion(connection);
            System.Console.WriteLine("=================");

            // The reports run in this fixed order, each framed by a title and separator lines.
            // Each call reopens the shared connection and closes it before returning, so the calls
            // cannot overlap.
            System.Console.WriteLine("AffichageStockGlonal");
            System.Console.WriteLine("=================");
            AffichageStockGlonal(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("AffichagePiece");
            System.Console.WriteLine("=================");
            AffichagePiece(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("AffichageVelo");
            System.Console.WriteLine("=================");
            AffichageVelo(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("ListeParProgrammeDeFidelité");
            System.Console.WriteLine("=================");
            ListeParProgrammeDeFidelité(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("AffichageDateDeFIN");
            System.Console.WriteLine("=================");
            AffichageDateDeFIN(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("MeilleurClient");
            System.Console.WriteLine("=================");
            MeilleurClient(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("MoyenneMontantCommande");
            System.Console.WriteLine("=================");
            MoyenneMontantCommande(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("MoyennePieceCommande");
            System.Console.WriteLine("=================");
            MoyennePieceCommande(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("QuantiteVendu");
            System.Console.WriteLine("=================");
            QuantiteVendu(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("ListeClientMemeVille");
            System.Console.WriteLine("=================");
            ListeClientMemeVille(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("ListeCommmandeMemePiece");
            System.Console.WriteLine("=================");
            ListeCommmandeMemePiece(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("ForunisseurAussiClient");
            System.Console.WriteLine("=================");
            ForunisseurAussiClient(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("ListeFournisseurAvecUnProgFidelite");
            System.Console.WriteLine("=================");
            ListeFournisseurAvecUnProgFidelite(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("MeilleursFournisseurs");
            System.Console.WriteLine("=================");
            MeilleursFournisseurs(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("PlusGrosseCommande");
            System.Console.WriteLine("=================");
            PlusGrosseCommande(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("FounisseurQuePiece");
            System.Console.WriteLine("=================");
            FounisseurQuePiece(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("NombreClient");
            System.Console.WriteLine("=================");
            NombreClient(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("CumulCommande");
            System.Console.WriteLine("=================");
            CumulCommande(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("StockSuperieurA2");
            System.Console.WriteLine("=================");
            StockSuperieurA2(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("NbPieceFournisseur");
            System.Console.WriteLine("=================");
            NbPieceFournisseur(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("VerificationDisponibiité");
            System.Console.WriteLine("=================");
            VerificationDisponibiité(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("SuggestionFournisseur");
            System.Console.WriteLine("=================");
            SuggestionFournisseur(connection);
            System.Console.WriteLine("=================");

            System.Console.WriteLine("Evaluateur");
            System.Console.WriteLine("=================");
            // Runs last, after every fixed report has printed, and asks for its own menu choice.
            Evaluateur(connection);
            System.Console.WriteLine("=================");

            // Waits for a key so the output stays visible before the console is cleared and Main
            // returns.
            System.Console.ReadKey();
            System.Console.Clear();
        }
    }
}
