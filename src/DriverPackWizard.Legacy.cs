/*
 * Turns interface strings into the current interface language. Each call site passes a Russian and
 * an English form of the same text. Russian is returned directly when the language is "ru". Any
 * other language is looked up in built-in tables keyed by the exact English text. The only shared
 * state is the language code, which every lookup reads afresh. A language without a table, or a
 * phrase missing from a table, yields the English form, so a new phrase works everywhere as soon
 * as its English text exists.
 */
using System.Collections.Generic;
using System.IO.Compression;
using System.Management;
using System.Windows.Forms;

namespace LorleLia
{
    /// <summary>
    /// Holds the language setting and the translation tables as static state, so every form in the
    /// process shares one language, and all lookups go through L.
    /// </summary>
    internal static class Words
    {
        /// <summary>
        /// Codes the tool recognizes as interface languages: Russian, English, then the five
        /// languages that have tables below. L does not consult this array and accepts any code
        /// stored in Language.
        /// </summary>
        internal static readonly string[] Languages = new string[] { "ru", "en", "de", "fr", "sv", "it", "es" };
        /// <summary>
        /// Captured once, when the class is first used, from the UI culture of the thread that
        /// touches it first; a region-specific culture such as sv-FI gives "sv". The field is
        /// writable, so assigning another code later changes every following L result without
        /// rebuilding anything.
        /// </summary>
        internal static string Language = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;

        /// <summary>
        /// The outer key is a two-letter code and the inner key is the English string exactly as
        /// passed to L, including trailing spaces and the ellipsis character. The default comparer
        /// is case-sensitive, so "scan" would not match "Scan". Strings ending in a space are
        /// prefixes that the caller completes, and each translation keeps that trailing space so
        /// appended text stays separated. Russian and English have no entry because they come
        /// straight from the arguments.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string,string>> Translations = new Dictionary<string, Dictionary<string,string>> {
            { "de", new Dictionary<string,string> {
                { "Update ZIP", "ZIP ergänzen" }, { "No NORVEVEL Driver packages were found in the ZIP.", "Im ZIP wurden keine NORVEVEL-Driver-Pakete gefunden." },
                { "An unsafe path was found in the ZIP.", "Unsicherer Pfad im ZIP." }, { "A duplicate path was found in the ZIP.", "Doppelter Pfad im ZIP." },
                { "No INF file was found in package ", "Keine INF-Datei gefunden im Paket " }, { "Choose a new ZIP filename.", "Wählen Sie einen neuen ZIP-Dateinamen." },
                { "No third-party driver packages were found.", "Keine Treiberpakete von Drittanbietern gefunden." }, { "Windows could not export any packages.", "Windows konnte kein Paket exportieren." },
                { "Review third-party Windows driver packages and save them in a ZIP archive.", "Zeigen Sie Windows-Treiberpakete von Drittanbietern an und speichern Sie sie als ZIP." },
                { "Scan", "Scannen" }, { "Create ZIP", "ZIP erstellen" }, { "Cancel", "Abbrechen" }, { "Driver list and log", "Treiberliste und Protokoll" },
                { "Choose an action.", "Wählen Sie eine Aktion." }, { "Scanning the driver store…", "Treiberspeicher wird durchsucht…" },
                { "Packages found: ", "Gefundene Pakete: " }, { "Checking the driver list…", "Treiberliste wird geprüft…" },
                { "Creating ZIP…", "ZIP wird erstellt…" }, { "Exporting ", "Wird exportiert: " }, { "ZIP saved: ", "ZIP gespeichert: " },
                { "Partial ZIP saved. Skipped: ", "Unvollständiges ZIP gespeichert. Übersprungen: " }, { "Cancelled.", "Abgebrochen." },
                { "The operation failed.", "Der Vorgang ist fehlgeschlagen." }, { "Interface language", "Oberflächensprache" }
            } },
            { "fr", new Dictionary<string,string> {
                { "Update ZIP", "Compléter le ZIP" }, { "No NORVEVEL Driver packages were found in the ZIP.", "Aucun package NORVEVEL Driver dans le ZIP." },
                { "An unsafe path was found in the ZIP.", "Chemin non sûr dans le ZIP." }, { "A duplicate path was found in the ZIP.", "Chemin en double dans le ZIP." },
                { "No INF file was found in package ", "Aucun fichier INF dans le package " }, { "Choose a new ZIP filename.", "Choisissez un nouveau nom de fichier ZIP." },
                { "No third-party driver packages were found.", "Aucun package de pilotes tiers trouvé." }, { "Windows could not export any packages.", "Windows n’a pu exporter aucun package." },
                { "Review third-party Windows driver packages and save them in a ZIP archive.", "Consultez les packages de pilotes tiers de Windows et enregistrez-les dans un ZIP." },
                { "Scan", "Analyser" }, { "Create ZIP", "Créer le ZIP" }, { "Cancel", "Annuler" }, { "Driver list and log", "Liste des pilotes et journal" },
                { "Choose an action.", "Choisissez une action." }, { "Scanning the driver store…", "Analyse du magasin de pilotes…" },
                { "Packages found: ", "Packages trouvés : " }, { "Checking the driver list…", "Vérification de la liste des pilotes…" },
                { "Creating ZIP…", "Création du ZIP…" }, { "Exporting ", "Exportation de " }, { "ZIP saved: ", "ZIP enregistré : " },
                { "Partial ZIP saved. Skipped: ", "ZIP partiel enregistré. Packages ignorés : " }, { "Cancelled.", "Annulé." },
                { "The operation failed.", "L’opération a échoué." }, { "Interface language", "Langue de l’interface" }
            } },
            { "sv", new Dictionary<string,string> {
                { "Update ZIP", "Komplettera ZIP" }, { "No NORVEVEL Driver packages were found in the ZIP.", "Inga NORVEVEL Driver-paket hittades i ZIP-filen." },
                { "An unsafe path was found in the ZIP.", "Osäker sökväg i ZIP-filen." }, { "A duplicate path was found in the ZIP.", "Dubblett av sökväg i ZIP-filen." },
                { "No INF file was found in package ", "Ingen INF-fil hittades i paketet " }, { "Choose a new ZIP filename.", "Välj ett nytt namn för ZIP-filen." },
                { "No third-party driver packages were found.", "Inga drivrutinspaket från tredje part hittades." }, { "Windows could not export any packages.", "Windows kunde inte exportera något paket." },
                { "Review third-party Windows driver packages and save them in a ZIP archive.", "Granska drivrutinspaket från tredje part och spara dem som ZIP." },
                { "Scan", "Sök" }, { "Create ZIP", "Skapa ZIP" }, { "Cancel", "Avbryt" }, { "Driver list and log", "Drivrutinslista och logg" },
                { "Choose an action.", "Välj en åtgärd." }, { "Scanning the driver store…", "Söker i drivrutinslagret…" },
                { "Packages found: ", "Hittade paket: " }, { "Checking the driver list…", "Kontrollerar drivrutinslistan…" },
                { "Creating ZIP…", "Skapar ZIP…" }, { "Exporting ", "Exporterar " }, { "ZIP saved: ", "ZIP sparad: " },
                { "Partial ZIP saved. Skipped: ", "Delvis ZIP sparad. Överhoppade paket: " }, { "Cancelled.", "Avbruten." },
                { "The operation failed.", "Åtgärden misslyckades." }, { "Interface language", "Gränssnittsspråk" }
            } },
            { "it", new Dictionary<string,string> {
                { "Update ZIP", "Aggiorna ZIP" }, { "No NORVEVEL Driver packages were found in the ZIP.", "Nessun pacchetto NORVEVEL Driver trovato nello ZIP." },
                { "An unsafe path was found in the ZIP.", "Percorso non sicuro nello ZIP." }, { "A duplicate path was found in the ZIP.", "Percorso duplicato nello ZIP." },
                { "No INF file was found in package ", "Nessun file INF trovato nel pacchetto " }, { "Choose a new ZIP filename.", "Scegli un nuovo nome per il file ZIP." },
                { "No third-party driver packages were found.", "Nessun pacchetto di driver di terze parti trovato." }, { "Windows could not export any packages.", "Windows non ha potuto esportare alcun pacchetto." },
                { "Review third-party Windows driver packages and save them in a ZIP archive.", "Consulta i pacchetti di driver di terze parti di Windows e salvali in un file ZIP." },
                { "Scan", "Analizza" }, { "Create ZIP", "Crea ZIP" }, { "Cancel", "Annulla" }, { "Driver list and log", "Elenco dei driver e registro" },
                { "Choose an action.", "Scegli un’azione." }, { "Scanning the driver store…", "Analisi dell’archivio dei driver…" },
                { "Packages found: ", "Pacchetti trovati: " }, { "Checking the driver list…", "Controllo dell’elenco dei driver…" },
                { "Creating ZIP…", "Creazione dello ZIP…" }, { "Exporting ", "Esportazione di " }, { "ZIP saved: ", "ZIP salvato: " },
                { "Partial ZIP saved. Skipped: ", "ZIP parziale salvato. Pacchetti saltati: " }, { "Cancelled.", "Annullato." },
                { "The operation failed.", "Operazione non riuscita." }, { "Interface language", "Lingua dell’interfaccia" }
            } },
            { "es", new Dictionary<string,string> {
                { "Update ZIP", "Actualizar ZIP" }, { "No NORVEVEL Driver packages were found in the ZIP.", "No se encontraron paquetes NORVEVEL Driver en el ZIP." },
                { "An unsafe path was found in the ZIP.", "Ruta no segura en el ZIP." }, { "A duplicate path was found in the ZIP.", "Ruta duplicada en el ZIP." },
                { "No INF file was found in package ", "No se encontró un archivo INF en el paquete " }, { "Choose a new ZIP filename.", "Elige un nombre nuevo para el archivo ZIP." },
                { "No third-party driver packages were found.", "No se encontraron paquetes de controladores de terceros." }, { "Windows could not export any packages.", "Windows no pudo exportar ningún paquete." },
                { "Review third-party Windows driver packages and save them in a ZIP archive.", "Consulta los paquetes de controladores de terceros de Windows y guárdalos en un ZIP." },
                { "Scan", "Escanear" }, { "Create ZIP", "Crear ZIP" }, { "Cancel", "Cancelar" }, { "Driver list and log", "Lista de controladores y registro" },
                { "Choose an action.", "Elige una acción." }, { "Scanning the driver store…", "Escaneando el almacén de controladores…" },
                { "Packages found: ", "Paquetes encontrados: " }, { "Checking the driver list…", "Comprobando la lista de controladores…" },
                { "Creating ZIP…", "Creando ZIP…" }, { "Exporting ", "Exportando " }, { "ZIP saved: ", "ZIP guardado: " },
                { "Partial ZIP saved. Skipped: ", "ZIP parcial guardado. Paquetes omitidos: " }, { "Cancelled.", "Cancelado." },
                { "The operation failed.", "La operación no se pudo completar." }, { "Interface language", "Idioma de la interfaz" }
            } }
        };

        /// <summary>
        /// Returns the text to show for one interface string. Both arguments must mean the same
        /// thing, since Language alone decides which one is used.
        /// </summary>
        internal static string L(string russian, string english) {
            // Russian is returned before any table lookup, so Russian text never needs a table
            // entry.
            if (Language == "ru") return russian;
            Dictionary<string,string> table; string translated;
            // A translation is returned only when both lookups succeed. With Language "de", L(ru,
            // "Scan") returns "Scannen", but L(ru, "Export log") returns "Export log" because the
            // German table lacks that key. When a table exists for the language, a null english
            // argument makes TryGetValue throw ArgumentNullException instead of falling back.
            if (Translations.TryGetValue(Language, out table) && table.TryGetValue(english, out translated)) return translated;
            // Reached for "en", for any code without a table, such as "ja" or the invariant
            // culture's "iv", and for phrases missing from the chosen table.
            return english;
        }
    }
}
