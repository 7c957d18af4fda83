/*
 * Downloads a JSON array of delivery records from the address in the first argument, turns it into
 * Users objects and shows them in a window-filling grid until the window closes.
 */
using System;
using System.Net.Http;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;


namespace TestAppCSharp
{
    /// <summary>
    /// One delivery record, where each JsonProperty maps a snake_case JSON key onto a property;
    /// weights and dates stay strings.
    /// </summary>
    internal class Users
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("member_no")]
        public string Member_No { get; set; }

        [JsonProperty("member_name")]
        public string Member_Name { get; set; }

        [JsonProperty("product_name")]
        public string Product_Name { get; set; }

        [JsonProperty("weighed_kgs")]
        public string Weighed_Kgs { get; set; }

        [JsonProperty("staff")]
        public string Staff { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("date")]
        public string Date { get; set; }

        [JsonProperty("factory")]
        public string Factory { get; set; }

        [JsonProperty("voucher_no")]
        public string Voucher_No { get; set; }

    }

    /// <summary>
    /// Shows the deliveries listed at the address args[0].
    /// </summary>
    internal static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Waits for the whole download before the form is built, so the window appears only
            // once the body has arrived.
            string body = new HttpClient().GetStringAsync(args[0]).Result;
            Form form = new Form { Text = "Deliveries" };
            // The grid builds its columns from the public properties of Users.
            form.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = JsonConvert.DeserializeObject<Users[]>(body) });
            Application.Run(form);
        }
    }
}
