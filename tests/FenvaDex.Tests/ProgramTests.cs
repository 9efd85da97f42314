/*
 * Checks the console reports of the FenvaDex Program against a fixed database loaded from
 * fenvadex.sql, by calling its private static methods through reflection. Lancer feeds each method
 * scripted console input and returns its output in one normalised line, and Lire reads table rows
 * directly so that changes made by Gestion can be checked. Tests that change data undo those
 * changes in a finally block or by a later step, so other tests still see the starting rows.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using Xunit;

namespace FenvaDex.Tests
{
    // Les tests d'une meme classe ne tournent pas en parallele : ceux qui ecrivent
    // dans la base ne croisent pas ceux qui la lisent. Base chargee depuis fenvadex.sql.
    public class ProgramTests
    {
        /// <summary>
        /// Each call opens nothing and builds a new connection from the FENVADEX_CONNEXION
        /// environment variable, so every run and every query gets its own connection object.
        /// </summary>
        static MySqlConnection Connexion()
        {
            return new MySqlConnection(Environment.GetEnvironmentVariable("FENVADEX_CONNEXION"));
        }

        // Appelle une methode privee de Program avec l'entree donnee (lignes separees par |)
        // et rend ce qu'elle ecrit, une ligne par |, espaces reduits.
        static string Lancer(string methode, string entree = "")
        {
            // The method is found by name at run time, so a renamed or non-static Program method
            // fails here rather than at compile time.
            Type program = Assembly.Load("FenvaDex").GetType("FenvaDex.Program");
            StringWriter sortie = new StringWriter();
            // Console input and output are replaced for the whole process and are not restored,
            // which is why test runs must not overlap.
            Console.SetOut(sortie);
            // A trailing newline is added so that the last scripted value is also read as a
            // complete line.
            Console.SetIn(new StringReader(entree.Replace("|", "\n") + "\n"));
            // The invariant culture fixes the number and date formats, giving 226.6667 with a dot
            // and dates like 12/31/2026 00:00:00.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            program.GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { Connexion() });
            // Output lines are trimmed, which also drops carriage returns, and inner runs of
            // whitespace become one space. Blank lines are removed, so a column layout of "1
            // Frein   0" compares as "1 Frein 0".
            return string.Join("|", sortie.ToString().Split('\n')
                .Select(ligne => Regex.Replace(ligne.Trim(), @"\s+", " ")).Where(ligne => ligne != ""));
        }

        // Les lignes d'une requete, valeurs separees par |.
        static string Lire(string requete)
        {
            MySqlConnection connection = Connexion();
            connection.Open();
            // Statements that return no rows, such as create, insert or delete, also go through
            // here and give an empty string.
            MySqlDataReader rdr = new MySqlCommand(requete, connection).ExecuteReader();
            string lignes = "";
            while (rdr.Read())
            {
                // Each row ends with ";", so no rows gives "" and one row gives "a|b;". A NULL
                // value becomes an empty string.
                lignes += string.Join("|", Enumerable.Range(0, rdr.FieldCount).Select(i => Convert.ToString(rdr.GetValue(i)))) + ";";
            }
            connection.Close();
            return lignes;
        }

        /// <summary>
        /// The expected strings come from the rows in fenvadex.sql, and the header dashes are kept
        /// exactly as the reports print them.
        /// </summary>
        [Theory]
        [InlineData("AffichageStockGlonal", "Article-------quantité|Frein 0|Roue 2|Chaine 10|Rockrider 5|Btwin 1")]
        [InlineData("AffichagePiece", "Id piece-------Description------- Quantité------ Fournisseurs|1 Frein 0 Dupont|3 Chaine 10 Velomax|2 Roue 2 Velomax")]
        [InlineData("AffichageVelo", "Id velo-------Nom Velo---------------- Taille----------------- Quantite|2 Btwin L 1|1 Rockrider M 5")]
        [InlineData("VerificationDisponibiité", "Les pieces en manque sont:|Id Piece-------Desciption|1 Frein")]
        [InlineData("StockSuperieurA2", "Article---------qty|Btwin 1|Frein 0|Roue 2")]
        public void Stock(string methode, string attendu)
        {
            Assert.Equal(attendu, Lancer(methode));
        }

        [Theory]
        [InlineData("ListeParProgrammeDeFidelité", "Programme-------Id Client|Fidelio Bronze 2|Fidelio Or 1")]
        [InlineData("AffichageDateDeFIN", "Date de Fin-----------Id Programme|12/31/2026 00:00:00 2|03/31/2027 00:00:00 1")]
        [InlineData("ListeFournisseurAvecUnProgFidelite", "Nom--------Description---------remise--------------Cout|Martin Fidelio Bronze 5 10|Dupont Fidelio Or 15 50")]
        public void Fidelite(string methode, string attendu)
        {
            Assert.Equal(attendu, Lancer(methode));
        }

        /// <summary>
        /// For MoyenneMontantCommande, the three order amounts 100, 500 and 80 give 680 / 3, which
        /// prints as 226.6667.
        /// </summary>
        [Theory]
        [InlineData("MeilleurClient", "Nom Client-----Montant total|Martin 500")]
        [InlineData("MoyenneMontantCommande", "Moyenne|226.6667")]
        [InlineData("MoyennePieceCommande", "Moyenne|3.0000")]
        [InlineData("QuantiteVendu", "Article-------quantité|Rockrider 1|Roue 2|Frein 4")]
        [InlineData("PlusGrosseCommande", "Max|500")]
        [InlineData("CumulCommande", "idCommande----------Article-----------Somme----------Nom Client|3 1 80 Bernard|1 2 100 Dupont|2 1 500 Martin")]
        [InlineData("ListeCommmandeMemePiece", "ID Commande----------Nombre|1 1|3 1")]
        [InlineData("NombreClient", "Quantité|3")]
        public void Ventes(string methode, string attendu)
        {
            Assert.Equal(attendu, Lancer(methode));
        }

        [Theory]
        [InlineData("ListeClientMemeVille", "Nom permier client-------Nom second Client|Martin Dupont")]
        [InlineData("ForunisseurAussiClient", "Nom|Dupont")]
        [InlineData("MeilleursFournisseurs", "Nom|Dupont")]
        [InlineData("FounisseurQuePiece", "Nom---------------Id Piece|Dupont 1|Velomax 2")]
        [InlineData("SuggestionFournisseur", "Les pieces en manque sont:|Id Piece-------Desciption|Dupont Freins|Velomax Roues")]
        [InlineData("NbPieceFournisseur", "nom Fournisseur------------nb Piece|Dupont 1|Velomax 2")]
        public void ClientsEtFournisseurs(string methode, string attendu)
        {
            Assert.Equal(attendu, Lancer(methode));
        }

        [Fact]
        public void SansCommandeLesMoyennesEtLeMaxNAffichentQueLEntete()
        {
            // The orders are copied to a side table and then deleted, so the averages and the
            // maximum run on an empty commande table.
            Lire("create table fenvadex.commande_copie select * from fenvadex.commande; delete from fenvadex.commande");
            try
            {
                Assert.Equal("Moyenne", Lancer("MoyenneMontantCommande"));
                Assert.Equal("Moyenne", Lancer("MoyennePieceCommande"));
                Assert.Equal("Max", Lancer("PlusGrosseCommande"));
            }
            finally
            {
                // The orders are restored even when an assertion fails, so later tests still see
                // the three starting orders.
                Lire("insert into fenvadex.commande select * from fenvadex.commande_copie; drop table fenvadex.commande_copie");
            }
        }

        [Fact]
        public void UnClientADeuxCommandesDePieces()
        {
            // This adds a second order for the customer of order 1. The expected Somme value of
            // 130 is that customer's 100 plus the new 30, and it appears on both of the customer's
            // rows.
            Lire("insert into fenvadex.commande values (4, NULL, NULL, 3, 1, 30, 1)");
            try
            {
                string cumul = Lancer("CumulCommande");
                Assert.Contains("|1 2 130 Dupont", cumul);
                Assert.Contains("|4 3 130 Dupont", cumul);
                Assert.Equal("Nom---------------Id Piece|Dupont 1|Velomax 2|Velomax 3", Lancer("FounisseurQuePiece"));
            }
            finally
            {
                // The added order is removed so that the fixed expectations of the other tests
                // still hold.
                Lire("delete from fenvadex.commande where id_commande = 4");
            }
        }

        /// <summary>
        /// This is the exact prompt Evaluateur prints, kept as printed, because the comparison is
        /// exact.
        /// </summary>
        const string Question = "1 = Nobre de client, 2= Cumul commande, 3= Liste quantité superieru a 2, 4= nombre de piece";

        [Theory]
        [InlineData("1", "NombreClient")]
        [InlineData("2", "CumulCommande")]
        [InlineData("3", "StockSuperieurA2")]
        [InlineData("4", "NbPieceFournisseur")]
        public void EvaluateurAfficheLeRapportChoisi(string choix, string rapport)
        {
            // Evaluateur's output must be the prompt followed by exactly what the chosen report
            // prints when it is called directly.
            Assert.Equal(Question + "|" + Lancer(rapport), Lancer("Evaluateur", choix));
        }

        [Fact]
        public void EvaluateurHorsChoixNAfficheQueLaQuestion()
        {
            Assert.Equal(Question, Lancer("Evaluateur", "5"));
        }

        [Theory]
        [InlineData("select id_fournisseur, num_catalogue, delai, descrip_piece, quantite_piece, prix, isnull(datedebut) from fenvadex.piece where id_piece = 99",
            "1|99|2|299|3|Selle|4|30", "2|299|3|Selle|4|30|1;",
            "3|99|1|199|6|Selle gel|5|35", "1|199|6|Selle gel|5|35|1;", "2|99")]
        [InlineData("select nom_client, prenom_client, rue, ville, cp, province, telephone, mail from fenvadex.clients where id_client = 99",
            "4|99|Petit|Marc|4 rue Haute|Nantes|44000|Loire|0612121212|marc@exemple.fr", "Petit|Marc|4 rue Haute|Nantes|44000|Loire|0612121212|marc@exemple.fr;",
            "6|99|Petit|Marc|9 rue Basse|Rennes|35000|Bretagne|00441234567890|m.petit@exemple.fr", "Petit|Marc|9 rue Basse|Rennes|35000|Bretagne|00441234567890|m.petit@exemple.fr;", "5|99")]
        [InlineData("select nom_fournisseurs, siret, nom_entreprise, contact, adresse, note, libelle from fenvadex.fournisseurs where id_fournisseurs = 99",
            "7|99|Cyclo|73282932000074|Cyclo SAS|Ines Roux|1 place Nette|2|Selles", "Cyclo|73282932000074|Cyclo SAS|Ines Roux|1 place Nette|2|Selles;",
            "9|99|Cyclo|44306184100047|Cyclo SA|Tom Roux|2 place Nette|1|Guidons", "Cyclo|44306184100047|Cyclo SA|Tom Roux|2 place Nette|1|Guidons;", "8|99")]
        [InlineData("select id_velo, id_piece, id_client, montant, qty, isnull(date_commande) from fenvadex.commande where id_commande = 99",
            "10|99|2|3|3|90|3", "2|3|3|90|3|1;",
            "12|99|1|2|1|120|4", "1|2|1|120|4|1;", "11|99")]
        public void GestionCreeModifieSupprime(string requete, string creation, string apresCreation, string modification, string apresModification, string supression)
        {
            // Each scripted input is a series of lines read by Gestion. The query checks that the
            // row with id 99 exists after creation, holds the new values after modification, and
            // is gone after deletion. isnull() returns 1 for the date column that the input leaves
            // unset.
            Lancer("Gestion", creation);
            Assert.Equal(apresCreation, Lire(requete));
            Lancer("Gestion", modification);
            Assert.Equal(apresModification, Lire(requete));
            Lancer("Gestion", supression);
            Assert.Equal("", Lire(requete));
        }

        [Fact]
        public void GestionHorsChoixNeChangeAucuneTable()
        {
            // MySQL's checksum table returns one checksum row per table, so any change to the
            // contents of the six tables alters the result.
            const string tables = "checksum table fenvadex.piece, fenvadex.clients, fenvadex.fournisseurs, fenvadex.commande, fenvadex.velo, fenvadex.fidelio";
            string avant = Lire(tables);
            // Gestion receives a choice it does not handle, followed by spare values in case it
            // reads further lines.
            Lancer("Gestion", "13|1|1|1|1|1|1|1|1|1");
            Assert.Equal(avant, Lire(tables));
        }
    }
}
