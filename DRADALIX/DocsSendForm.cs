using System.Data;
using DRADALIX.pl.gov.stat.form;
using System.Xml;
using System.ComponentModel;

namespace DRADALIX {
	/// <summary>
	/// Formularz dialogowy wysyłki dokumentów do GUS.
	/// </summary>
	class DocsSendForm : DataProcessingForm {

		private UslugaWysylkiDanych gus;
		private string sessionId;
		private string xmlFilePath;
		private string acceptedMsg;

		private int countAcceptedBirths;
		private int countAcceptedMarriages;
		private int countAcceptedDeaths;
		private int countRejectedBirths;
		private int countRejectedMarriages;
		private int countRejectedDeaths;

		/// <param name="birthDocs">Tablica dokumentów urodzeń.</param>
		/// <param name="marriageDocs">Tablica dokumentów małżeństw.</param>
		/// <param name="deathDocs">Tablica dokumentów zgonów.</param>
		/// <param name="db">Połączenie z bazą danych.</param>
		/// <param name="dict">Obiekt odczytujący słowniki.</param>
		/// <param name="gus">Interfejs komunikacyjny z serwerem GUS.</param>
		/// <param name="sessionId">Identyfikator sesji.</param>
		/// <param name="xmlFilePath">Ścieżka do katalogu plików xml.</param>
		/// <param name="acceptedMsg">Komunikat akceptacji.</param>
		internal DocsSendForm(DataTable birthDocs, DataTable marriageDocs, DataTable deathDocs, IDatabase db, IDictionaries dict,
			UslugaWysylkiDanych gus, string sessionId, string xmlFilePath, string acceptedMsg)
			: base(birthDocs, marriageDocs, deathDocs, db, dict, "Wysyłka dokumentów do GUS") {
			this.gus = gus;
			this.sessionId = sessionId;
			this.xmlFilePath = xmlFilePath;
			this.acceptedMsg = acceptedMsg;
		}

		public int BirthProcessedDocs {
			get { return this.countProcessedBirths; }
		}

		public int MarriageProcessedDocs {
			get { return this.countProcessedMarriages; }
		}

		public int DeathProcessedDocs {
			get { return this.countProcessedDeaths; }
		}

		public int BirthAcceptedDocs {
			get { return this.countAcceptedBirths; }
		}

		public int MarriageAcceptedDocs {
			get { return this.countAcceptedMarriages; }
		}

		public int DeathAcceptedDocs {
			get { return this.countAcceptedDeaths; }
		}

		public int BirthRejectedDocs {
			get { return this.countRejectedBirths; }
		}

		public int MarriageRejectedDocs {
			get { return this.countRejectedMarriages; }
		}

		public int DeathRejectedDocs {
			get { return this.countRejectedDeaths; }
		}

		/// <summary>
		/// Przetwarza dokumenty.
		/// </summary>
		/// <param name="e">Argumenty zdarzenia BackgroundWorker.DoWork .</param>
		protected override void ProcessDocs(DoWorkEventArgs e) {
			// Liczba wszystkich przetwarzanych dokumentów
			int countDocs = birthDocs.Rows.Count + marriageDocs.Rows.Count + deathDocs.Rows.Count;
			// Liczba aktualnie przetwarzanych dokumentów
			int countCurrentProcessedDocs = 0;
			countProcessedBirths = countProcessedMarriages = countProcessedDeaths = 0;
			countAcceptedBirths = countAcceptedMarriages = countAcceptedDeaths = 0;
			countRejectedBirths = countRejectedMarriages = countRejectedDeaths = 0;

			// Wysyłka urodzeń
			gus.OkreslIDZbioru(2, this.sessionId);
			foreach(DataRow row in birthDocs.Rows) {
				if(backgroundWorker1.CancellationPending) {
					// Anulowano wysyłkę
					return;
				}
				AddToHistory(row, "Urodzenie", "Przetwarzany");
				Birth b = Birth.GetDataToSend(row, database, dictionaries);
				UpdateHistory("Wysyłany");
				bool result = SendDocument(b, string.IsNullOrEmpty(xmlFilePath) ? null : xmlFilePath + "\\U_" + (countProcessedBirths + 1) + ".xml");
				UpdateHistory(result ? "Zaakceptowany" : "Odrzucony");
				if(result == true) {
					countAcceptedBirths++;
				}
				else {
					countRejectedBirths++;
				}
				countProcessedBirths++;
				
				// Raportowanie postępu wykonanej pracy
				countCurrentProcessedDocs++;
				backgroundWorker1.ReportProgress(100 * countCurrentProcessedDocs / countDocs);
			}

			// Wysyłka małżeństw
			gus.OkreslIDZbioru(1, this.sessionId);
			foreach(DataRow row in marriageDocs.Rows) {
				if(backgroundWorker1.CancellationPending) {
					// Anulowano wysyłkę
					return;
				}
				AddToHistory(row, "Małżeństwo", "Przetwarzany");
				Marriage m = Marriage.GetDataToSend(row, database, dictionaries);
				UpdateHistory("Wysyłany");
				bool result = SendDocument(m, string.IsNullOrEmpty(xmlFilePath) ? null : xmlFilePath + "\\M_" + (countProcessedMarriages + 1) + ".xml");
				UpdateHistory(result ? "Zaakceptowany" : "Odrzucony");
				if(result == true) {
					countAcceptedMarriages++;
				}
				else {
					countRejectedMarriages++;
				}
				countProcessedMarriages++;

				// Raportowanie postępu wykonanej pracy
				countCurrentProcessedDocs++;
				backgroundWorker1.ReportProgress(100 * countCurrentProcessedDocs / countDocs);
			}

			// Wysyłka zgonów
			gus.OkreslIDZbioru(4, this.sessionId);
			foreach(DataRow row in deathDocs.Rows) {
				if(backgroundWorker1.CancellationPending) {
					// Anulowano wysyłkę
					return;
				}
				AddToHistory(row, "Zgon", "Przetwarzany");
				Death d = Death.GetDataToSend(row, database, dictionaries);
				UpdateHistory("Wysyłany");
				bool result = SendDocument(d, string.IsNullOrEmpty(xmlFilePath) ? null : xmlFilePath + "\\Z_" + (countProcessedDeaths + 1) + ".xml");
				UpdateHistory(result ? "Zaakceptowany" : "Odrzucony");
				if(result == true) {
					countAcceptedDeaths++;
				}
				else {
					countRejectedDeaths++;
				}
				countProcessedDeaths++;

				// Raportowanie postępu wykonanej pracy
				countCurrentProcessedDocs++;
				backgroundWorker1.ReportProgress(100 * countCurrentProcessedDocs / countDocs);
			}
		}

		/// <summary>
		/// Wysyła dany dokument do GUS.
		/// </summary>
		/// <param name="doc">Wysyłany dokument.</param>
		/// <param name="filePath">Ścieżka zapisu pliku xml.</param>
		private bool SendDocument(OfficeBMDDoc doc, string filePath) {
			XmlDocument xmlDoc = doc.XmlDocument;
			if(string.IsNullOrEmpty(filePath) == false) {
				// Zapis wiadomości xml do pliku
				xmlDoc.Save(filePath);
			}
			string result = this.gus.WyslijDane(xmlDoc.InnerXml, this.sessionId);
			if(result.Equals(acceptedMsg) == true) {
				// Wiadomość GUS o akceptacji danych
				doc.WriteLog(this.database, 1, "Zaakceptowano.");
				// Usuwanie przetworzonych wierszy, w przypadku niepowodzenia transakcja usuwania zostanie cofnięta
				if(DRADALIX.Properties.Settings.Default.DeleteSentData == true)
					doc.DeleteDataFromDb(this.database, this.dictionaries);
				return true;
			}
			else {
				// Komunikat o błędach
				doc.WriteLog(this.database, 0, result);
				return false;
			}
		}
	}
}
