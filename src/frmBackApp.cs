/*
 * Shows a radar or satellite image frame and marks a chosen town on it. frmBackApp_Load fills
 * cmbMesta from getMesta, restores the last town from the registry and positions the cross through
 * setPoint. The navigation buttons, the play timer and the source switch all change or reuse the
 * shared shist offset. They pass it to getRadUrl, which builds the image address and updates
 * lbTime, and the address is assigned to pbRadar.ImageLocation for loading. On closing, the
 * selected town is written back to the registry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Globalization;

namespace BackAPp
{
    public partial class frmBackApp : Form
    {
        /// <summary>
        /// Maps a town name to "slug-latitude-longitude" text. It is empty until frmBackApp_Load
        /// replaces it with getMesta, and that must happen before cmbMesta gets any selection,
        /// because setPoint reads this table.
        /// </summary>
        private Dictionary<string, string> mesta = new Dictionary<string, string>();
        public frmBackApp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Places lbCross over the town's position: offsets from a fixed reference point are scaled
        /// by constants, doubled, then shifted so the label's centre lands on the spot. Worked for
        /// Praha (50,09 / 14,4): left 147 + 36.94·0.14 ≈ 152.17 and top 245 − 59.06·1.473 ≈
        /// 157.998. Doubled, these are 304.34 and 315.997, which the casts truncate to 304 and 315.
        /// With a 14×13 label, Left = 304 − 7 − 10 = 287 and Top = 315 − 6 − 33 = 276.
        /// </summary>
        private void setPoint(string mesto)
        {

            const double szLeft = 6;
            const double szTop = -1;


            // Throws KeyNotFoundException for a name that is not in the table, so callers must
            // pass a key produced by getMesta.
            // Values have the form "slug-first-second", so a slug must never contain '-', or the
            // number fields shift.
            string[] plonlat = mesta[mesto].Split("-".ToCharArray());
            
            // cs-CZ reads a comma as the decimal separator, which matches stored numbers such as
            // "50,09"; under a culture that uses '.' the comma would not be read as a decimal
            // point.
            CultureInfo czCulture = new CultureInfo("cs-CZ");

            // The first number after the slug is latitude and the second is longitude; whole
            // values such as "49" parse the same way.
            double lon = Convert.ToDouble(plonlat[2], czCulture);
            double lat = Convert.ToDouble(plonlat[1], czCulture);

            double imgLeft, imgTop;
            double ratioLon = 36.940298507462664;
            double ratioLat = 59.064061790095394;

            const double PraLon = 14.26;
            const double PraLat = 48.617;

            // PraLon and PraLat land at (147, 245) here, before the zoom is applied.
            double imgPraLeft = szLeft + 141;
            double imgPraTop = szTop + 246;

            imgLeft = imgPraLeft + ratioLon * (lon - PraLon);
            // Latitude is subtracted because a larger latitude lies further north, which means a
            // smaller Top value on screen.
            imgTop = imgPraTop - ratioLat * (lat - PraLat);
            // zoom
            imgLeft = imgLeft * 2;
            imgTop = imgTop * 2;
            // nastavit do formu
            lbCross.Left = (int)imgLeft - (lbCross.Width / 2) - 10;
            // Half the label's own size is removed so that its centre, not its corner, sits on the
            // point; integer division drops an odd pixel.
            lbCross.Top = (int)imgTop - (lbCross.Height / 2) - 33;

        }

        /// <summary>
        /// Frame offset in 15-minute steps from the latest frame: 0 is the newest and -4 is one
        /// hour earlier. The step buttons, the play timer and the source switch all share it.
        /// </summary>
        public int shist = 0;
        /// <summary>
        /// Builds a fresh table on every call. Because entries are assigned through the indexer, a
        /// repeated name keeps only its last value instead of throwing. The keys are the names
        /// shown in cmbMesta and stored in the registry.
        /// </summary>
        private Dictionary<string, string> getMesta()
        {
            Dictionary<string, string> smesta = new Dictionary<string, string>();
            smesta["Aš"] = "as-50,22-12,18";
            smesta["Benešov"] = "benesov-49,78-14,7";
            smesta["Beroun"] = "beroun-49,97-14,07";
            smesta["Bílina"] = "bilina-50,55-13,78";
            smesta["Bohosudov"] = "bohosudov-50,68-13,87";
            smesta["Boskovice"] = "boskovice-49,48-16,67";
            smesta["Brandýs nad Labem"] = "brandys_nad_labem-50,18-14,67";
            smesta["Bratislava"] = "bratislava-48,15-17,12";
            smesta["Břeclav"] = "breclav-48,77-16,88";
            smesta["Brno"] = "brno-49,2-16,62";
            smesta["Broumov"] = "broumov-50,58-16,33";
            smesta["Bruntál"] = "bruntal-49,98-17,47";
            smesta["Bučovice"] = "bucovice-49,15-17";
            smesta["Čáslav"] = "caslav-49,92-15,4";
            smesta["Česká Lípa"] = "ceska_lipa-50,68-14,53";
            smesta["Česká Třebová"] = "ceska_trebova-49,9-16,45";
            smesta["České Budějovice"] = "ceske_budejovice-48,98-14,48";
            smesta["Český Brod"] = "cesky_brod-50,07-14,87";
            smesta["Český Krumlov"] = "cesky_krumlov-48,82-14,32";
            smesta["Český Těšín"] = "cesky_tesin-49,75-18,62";
            smesta["Děčín"] = "decin-50,78-14,22";
            smesta["Dolný Kubín"] = "dolny_kubin-49,22-19,3";
            smesta["Domažlice"] = "domazlice-49,45-12,93";
            smesta["Doupov"] = "doupov-50,25-13,15";
            smesta["Duchcov"] = "duchcov-50,6-13,75";
            smesta["Dvůr Králové nad Labem"] = "dvur_kralove_nad_labem-50,43-15,82";
            smesta["Zlín"] = "zlin-49,23-17,67";
            smesta["Havlíčkův Brod"] = "havlickuv_brod-49,62-15,58";
            smesta["Hlohovec"] = "hlohovec-48,43-17,8";
            smesta["Hlučín"] = "hlucin-49,9-18,18";
            smesta["Hodonín"] = "hodonin-48,85-17,13";
            smesta["Holešov"] = "holesov-49,33-17,58";
            smesta["Hořice v Podkrkonoší"] = "horice_v_podkrkonosi-50,37-15,63";
            smesta["Hořovice"] = "horovice-49,83-13,9";
            smesta["Hostinné"] = "hostinne-50,55-15,72";
            smesta["Hradec Králové"] = "hradec_kralove-50,22-15,83";
            smesta["Hranice"] = "hranice-49,55-17,73";
            smesta["Humpolec"] = "humpolec-49,53-15,37";
            smesta["Hustopeče"] = "hustopece-48,93-16,73";
            smesta["Cheb"] = "cheb-50,08-12,37";
            smesta["Chomutov"] = "chomutov-50,47-13,42";
            smesta["Chotěboř"] = "chotebor-49,72-15,67";
            smesta["Chrudim"] = "chrudim-49,95-15,8";
            smesta["Ivančice"] = "ivancice-49,1-16,38";
            smesta["Jablonec nad Nisou"] = "jablonec_nad_nisou-50,72-15,17";
            smesta["Jablunkov"] = "jablunkov-49,58-18,77";
            smesta["Jaroměř"] = "jaromer-50,35-15,92";
            smesta["Jeseník"] = "jesenik-50,23-17,2";
            smesta["Jevíčko"] = "jevicko-49,63-16,72";
            smesta["Jičín"] = "jicin-50,43-15,35";
            smesta["Jihlava"] = "jihlava-49,4-15,58";
            smesta["Jilemnice"] = "jilemnice-50,62-15,5";
            smesta["Jindřichův Hradec"] = "jindrichuv_hradec-49,15-15";
            smesta["Kadaň"] = "kadan-50,38-13,27";
            smesta["Karlovy Vary"] = "karlovy_vary-50,23-12,88";
            smesta["Karviná"] = "karvina-49,83-18,48";
            smesta["Kašperské Hory"] = "kasperske_hory-49,15-13,57";
            smesta["Kežmarok"] = "kezmarok-49,13-20,43";
            smesta["Kladno"] = "kladno-50,14-14,1";
            smesta["Kláštor pod Znievom"] = "klastor_pod_znievom-48,98-18,8";
            smesta["Klatovy"] = "klatovy-49,4-13,3";
            smesta["Kolín"] = "kolin-50,03-15,2";
            smesta["Komárno"] = "komarno-47,77-18,13";
            smesta["Kostelec nad Orlicí"] = "kostelec_nad_orlici-50,12-16,22";
            smesta["Košice"] = "kosice-48,72-21,27";
            smesta["Králíky nad Sněžníkem"] = "kraliky_nad_sneznikem-50,08-16,75";
            smesta["Kralupy nad Vltavou"] = "kralupy_nad_vltavou-50,23-14,32";
            smesta["Kraslice"] = "kraslice-50,33-12,52";
            smesta["Kremnica"] = "kremnica-48,7-18,92";
            smesta["Krnov"] = "krnov-50,1-17,7";
            smesta["Kroměříž"] = "kromeriz-49,3-17,38";
            smesta["Kutná Hora"] = "kutna_hora-49,95-15,27";
            smesta["Kyjov"] = "kyjov-49,02-17,12";
            smesta["Lanškroun"] = "lanskroun-49,92-16,62";
            smesta["Levice"] = "levice-48,22-18,62";
            smesta["Levoča"] = "levoca-49,03-20,6";
            smesta["Liberec"] = "liberec-50,77-15,05";
            smesta["Lipník nad Bečvou"] = "lipnik_nad_becvou-49,53-17,58";
            smesta["Liptovský Mikuláš"] = "liptovsky_mikulas-49,08-19,62";
            smesta["Litoměřice"] = "litomerice-50,53-14,13";
            smesta["Litomyšl"] = "litomysl-49,87-16,32";
            smesta["Litovel"] = "litovel-49,7-17,08";
            smesta["Loket"] = "loket-50,18-12,75";
            smesta["Louny"] = "louny-50,35-13,8";
            smesta["Lučenec"] = "lucenec-48,33-19,67";
            smesta["Malacky"] = "malacky-48,43-17,02";
            smesta["Mariánské Lázně"] = "marianske_lazne-49,97-12,7";
            smesta["Mělník"] = "melnik-50,35-14,48";
            smesta["Michalovce"] = "michalovce-48,75-21,93";
            smesta["Mikulov"] = "mikulov-48,8-16,63";
            smesta["Místek"] = "mistek-49,68-18,35";
            smesta["Mladá Boleslav"] = "mlada_boleslav-50,42-14,9";
            smesta["Modra"] = "modra-48,33-17,32";
            smesta["Moravská Třebová"] = "moravska_trebova-49,77-16,67";
            smesta["Moravské Budějovice"] = "moravske_budejovice-49,05-15,82";
            smesta["Most"] = "most-50,5-13,64";
            smesta["Náchod"] = "nachod-50,42-16,02";
            smesta["Napajedla"] = "napajedla-49,17-17,5";
            smesta["Nitra"] = "nitra-48,32-18,08";
            smesta["Nová Paka"] = "nova_paka-50,5-15,52";
            smesta["Nové Město na Moravě"] = "nove_mesto_na_morave-49,57-16,07";
            smesta["Nové Město nad Metují"] = "nove_mesto_nad_metuji-50,35-16,15";
            smesta["Nové Mesto nad Váhom"] = "nove_mesto_nad_vahom-48,77-17,83";
            smesta["Nové Zámky"] = "nove_zamky-47,98-18,17";
            smesta["Nový Bohumín"] = "novy_bohumin-49,92-18,33";
            smesta["Nový Bydžov"] = "novy_bydzov-50,25-15,5";
            smesta["Nový Jičín"] = "novy_jicin-49,6-18,02";
            smesta["Nymburk"] = "nymburk-50,18-15,05";
            smesta["Olomouc"] = "olomouc-49,6-17,25";
            smesta["Opava"] = "opava-49,93-17,9";
            smesta["Orlová"] = "orlova-49,85-18,45";
            smesta["Ostrava"] = "ostrava-49,83-18,28";
            smesta["Pardubice"] = "pardubice-50,03-15,78";
            smesta["Pelhřimov"] = "pelhrimov-49,43-15,22";
            smesta["Piešťany"] = "piestany-48,6-17,83";
            smesta["Písek"] = "pisek-49,32-14,15";
            smesta["Planá u Mariánských Lázní"] = "plana_u_marianskych_lazni-49,87-12,73";
            smesta["Plzeň"] = "plzen-49,75-13,37";
            smesta["Podbořany"] = "podborany-50,23-13,42";
            smesta["Poděbrady"] = "podebrady-50,15-15,13";
            smesta["Podmokly (Děčín)"] = "podmokly_(decin)_-50,77-14,2";
            smesta["Polička"] = "policka-49,72-16,27";
            smesta["Praha"] = "praha_1_,_svaty_vit-50,09-14,4";
            smesta["Prachatice"] = "prachatice-49,02-14";
            smesta["Přerov"] = "prerov-49,45-17,45";
            smesta["Prešov"] = "presov-49-21,23";
            smesta["Příbor"] = "pribor-49,65-18,13";
            smesta["Příbram"] = "pribram-49,68-14,02";
            smesta["Prievidza"] = "prievidza-48,77-18,62";
            smesta["Prostějov"] = "prostejov-49,47-17,12";
            smesta["Rakovník"] = "rakovnik-50,1-13,73";
            smesta["Řevnice"] = "revnice-49,92-14,23";
            smesta["Rimavská Sobota"] = "rimavska_sobota-48,38-20,02";
            smesta["Rokycany"] = "rokycany-49,75-13,6";
            smesta["Roudnice"] = "roudnice-50,43-14,25";
            smesta["Rožňava"] = "roznava-48,67-20,53";
            smesta["Rumburk"] = "rumburk-50,95-14,55";
            smesta["Rožumberok"] = "rozumberok-49,08-19,3";
            smesta["Rychnov nad Kněžnou"] = "rychnov_nad_kneznou-50,17-16,28";
            smesta["Rýmařov"] = "rymarov-49,93-17,27";
            smesta["Sedlčany"] = "sedlcany-49,67-14,43";
            smesta["Skalica"] = "skalica-48,85-17,23";
            smesta["Slaný"] = "slany-50,23-14,08";
            smesta["Soběslav"] = "sobeslav-49,25-14,72";
            smesta["Sokolov"] = "sokolov-50,18-12,65";
            smesta["Spišská Kapitula"] = "spisska_kapitula-49-20,75";
            smesta["Spišská Nová Ves"] = "spisska_nova_ves-48,95-20,57";
            smesta["Strakonice"] = "strakonice-49,27-13,9";
            smesta["Strážnice"] = "straznice-48,9-17,32";
            smesta["Stříbro"] = "stribro-49,75-13";
            smesta["Sušice"] = "susice-49,23-13,52";
            smesta["Svatý Jan pod Sklalou"] = "svaty_jan_pod_sklalou-49,97-14,13";
            smesta["Svitavy"] = "svitavy-49,75-16,47";
            smesta["Šahy"] = "sahy-48,07-18,95";
            smesta["Šternberk"] = "sternberk-49,73-17,3";
            smesta["Štubnianské Teplice"] = "stubnianske_teplice-48,87-18,87";
            smesta["Šumperk"] = "sumperk-49,97-16,98";
            smesta["Tábor"] = "tabor-49,42-14,67";
            smesta["Telč"] = "telc-49,18-15,45";
            smesta["Teplice"] = "teplice-50,65-13,83";
            smesta["Tišnov"] = "tisnov-49,35-16,42";
            smesta["Topolčany"] = "topolcany-48,57-18,17";
            smesta["Třebíč"] = "trebic-49,22-15,88";
            smesta["Třeboň"] = "trebon-49-14,77";
            smesta["Trenčín"] = "trencin-48,88-18,03";
            smesta["Trnava"] = "trnava-48,38-17,58";
            smesta["Trutnov"] = "trutnov-50,57-15,92";
            smesta["Turčianský Martin"] = "turciansky_martin-49,07-18,92";
            smesta["Turnov"] = "turnov-50,58-15,15";
            smesta["Uherské Hradiště"] = "uherske_hradiste-49,08-17,45";
            smesta["Uherský Brod"] = "uhersky_brod-49,02-17,65";
            smesta["Uničov"] = "unicov-49,77-17,12";
            smesta["Ústí nad Labem"] = "usti_nad_labem-50,65-14,03";
            smesta["Ústí Nad Orlicí"] = "usti_nad_orlici-49,97-16,4";
            smesta["Valašské Meziříčí"] = "valasske_mezirici-49,47-17,97";
            smesta["Varnsdorf"] = "varnsdorf-50,92-14,62";
            smesta["Velehrad"] = "velehrad-49,1-17,4";
            smesta["Velké Meziříčí"] = "velke_mezirici-49,35-16,02";
            smesta["Volyně"] = "volyne-49,17-13,88";
            smesta["Vrchlabí"] = "vrchlabi-50,62-15,6";
            smesta["Vsetín"] = "vsetin-49,33-18";
            smesta["Vysoké Mýto"] = "vysoke_myto-49,95-16,17";
            smesta["Vyškov"] = "vyskov-49,28-17";
            smesta["Zábřeh"] = "zabreh-49,88-16,88";
            smesta["Zlaté Moravce"] = "zlate_moravce-48,38-18,4";
            smesta["Znojmo"] = "znojmo-48,85-16,05";
            smesta["Zvolen"] = "zvolen-48,58-19,13";
            smesta["Žatec"] = "zatec-50,33-13,55";
            smesta["Žďár nad Sázavou"] = "zdar_nad_sazavou-49,56-15,94";
            smesta["Železný Brod"] = "zelezny_brod-50,65-15,25";
            smesta["Žilina"] = "zilina-49,23-18,73";

            return smesta;
        }
        /// <summary>
        /// Turns a frame offset into the image address for the source picked in cmbShow: index 0
        /// gives a radar PNG and any other index a satellite JPG. As a side effect it writes the
        /// frame time to lbTime, so every caller refreshes that label.
        /// </summary>
        private string getRadUrl(int hist)
        {
            DateTime d;
            string rurl;
            // Example: at 10:37:20 UTC the minute remainder is 7, which gives 10:30:20, and an
            // offset of -4 then gives 09:30:20. The seconds are kept but do not appear in the
            // address.
            d = DateTime.Now.ToUniversalTime();
            // Musi se normalizovat podle nejblizsiho nizso patnactiminut
            d = d.AddMinutes(-(d.Minute % 15)); // 15 minut
            // Odecist podle historie
            d = d.AddMinutes(hist*15);

            // The placeholders take the year as text, then month, day, hour and minute padded to
            // two digits, so month 3, day 5 at 9:00 produce "0305.0900" after the year.
            rurl = string.Format(cmbShow.SelectedIndex == 0 ? "http://portal.chmi.cz/files/portal/docs/meteo/rad/data_tr_png_1km/pacz23.z_max3d.{0:00}{1:00}{2:00}.{3:00}{4:00}.0.png" : "http://portal.chmi.cz/files/portal/docs/meteo/sat/msg_hrit/img-msgcz-vis-ir/msgcz.vis-ir.{0:00}{1:00}{2:00}.{3:00}{4:00}.0.jpg",
                            d.ToString("yyyy"),
                            d.Month,
                            d.Day,
                            d.Hour,
                            d.Minute);

            // A positive offset that reaches past the current time steps back one frame at a time
            // until the time is no longer in the future, and that frame's time is the one shown.
            if (d > DateTime.Now.ToUniversalTime())
            {
                // Example at 10:37: offset 2 gives 11:00 and offset 1 gives 10:45, both in the
                // future, so offset 0 (10:30) is returned; shist itself is not changed.
                return getRadUrl(hist-1);
            }
            Console.WriteLine(d.ToString());
            // The label shows the UTC time without any zone marker.
            lbTime.Text = d.ToString();
            return rurl;
        }

        private void cbNow_Click(object sender, EventArgs e)
        {
            shist = 0;
            pbRadar.ImageLocation = getRadUrl(shist);
        }

        /// <summary>
        /// Steps one frame later. Reaching offset 0 disables Next, because no later frame exists
        /// yet, and Prev is enabled again.
        /// </summary>
        private void cbNext_Click(object sender, EventArgs e)
        {
            shist++;
            pbRadar.ImageLocation = getRadUrl(shist);

            if (shist >= 0)
            {
                cbNext.Enabled = false; 
            }
            cbPrev.Enabled = true;
        }

        /// <summary>
        /// Steps one frame earlier with no lower bound, and makes Next usable again.
        /// </summary>
        private void cbPrev_Click(object sender, EventArgs e)
        {
            shist--;
            pbRadar.ImageLocation = getRadUrl(shist);

            cbNext.Enabled = true;
        }

        /// <summary>
        /// Fires every 200 ms while playback runs, and each tick shows the next frame. Once the
        /// newest frame is reached, playback stops and the button caption is restored.
        /// </summary>
        private void tmrShow_Tick(object sender, EventArgs e)
        {
            shist++;
            pbRadar.ImageLocation = getRadUrl(shist);
            if (shist >= 0)
            {
                tmrShow.Enabled = false;
                cbPlay.Text = "->";
            }
        }


        
        /// <summary>
        /// Toggles playback. Starting rewinds shist by the span picked in cmbLPlay, counted in
        /// 15-minute frames: 20 frames are 5 hours, 96 are 24 hours and 192 are 48 hours. The first
        /// tick advances before loading, so the first frame shown is one step after the start, for
        /// example -19. Playing 20 frames at 200 ms takes about 4 seconds. With no selection, shist
        /// keeps its value.
        /// </summary>
        private void cbPlay_Click(object sender, EventArgs e)
        {
            if (tmrShow.Enabled)
            {
                tmrShow.Enabled = false;
                cbPlay.Text = "->";
            }
            else
            {
                switch (cmbLPlay.SelectedIndex)
                {
                    case 0: shist = -20; break;
                    case 1: shist = -96; break;
                    case 2: shist = -192; break;
                    case 3: shist = -288; break;
                }
                
                tmrShow.Enabled = true;
                cbPlay.Text = "X";
            }
        }


        /// <summary>
        /// The order of steps matters: the town table is filled before cmbMesta gets a selection,
        /// because that selection raises cmbMesta_SelectedIndexChanged, which calls setPoint.
        /// Setting cmbShow.SelectedIndex raises cmbShow_SelectedIndexChanged, which loads the image
        /// again for the chosen source.
        /// </summary>
        private void frmBackApp_Load(object sender, EventArgs e)
        {
            pbRadar.ImageLocation = getRadUrl(0);
            cbNext.Enabled = false;
            cmbLPlay.SelectedIndex = 0;
            cmbShow.SelectedIndex = 0;

            mesta = getMesta();

            foreach (string mesto in mesta.Keys)
            {
                cmbMesta.Items.Add(mesto);
            }

            // The saved town is read from HKEY_LOCAL_MACHINE\Software\Meteoradar, the key that
            // frmBackApp_FormClosing writes. Without that key, the first listed town is selected.
            using (RegistryKey software = Registry.LocalMachine.OpenSubKey("Software"), appkey = software.OpenSubKey("Meteoradar"))
            {
                if (appkey != null)
                {
                    // Read value
                    cmbMesta.Text  = appkey.GetValue("mesto").ToString();
                }
                else
                {
                    cmbMesta.SelectedIndex = 0;
                }
            }

            // Making the labels children of pbRadar lets their transparent backgrounds show the
            // image beneath them and makes their Left and Top relative to the picture box. lbMap
            // is pinned to its top-left corner.
            lbCross.Parent = pbRadar;
            lbMap.Parent = pbRadar;
            lbMap.Top = 0;
            lbMap.Left = 0;
        }
        private void button1_Click_2(object sender, EventArgs e)
        {
        
        }

        /// <summary>
        /// Moves the cross whenever the town changes, including selections made in code during
        /// loading.
        /// </summary>
        private void cmbMesta_SelectedIndexChanged(object sender, EventArgs e)
        {
            setPoint(cmbMesta.SelectedItem.ToString());
        }

        /// <summary>
        /// Saves the selected town back to the machine-wide key; Registry.SetValue creates the key
        /// if it does not exist. Any failure, such as denied write access or no selection, is only
        /// logged to the console, so closing goes ahead.
        /// </summary>
        private void frmBackApp_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Microsoft.Win32.Registry.SetValue(Microsoft.Win32.Registry.LocalMachine.ToString() 
                                                    + "\\Software\\Meteoradar", "mesto", cmbMesta.SelectedItem.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine(string.Format("E{0}: {1}", ex.Source, ex.Message));
            }
        }

        private void pbRadar_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Opens the link's address with the system's default handler.
        /// </summary>
        private void linkTaldalin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        private void pbRadar_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Switching source shows the map outline for satellite images and the cross for radar. It
        /// then reloads the current frame, because getRadUrl picks the address according to
        /// cmbShow.
        /// </summary>
        private void cmbShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbShow.Text == "Družice")
            {
                lbMap.Visible  = true;
                lbCross.Visible = false;
            }
            else
            {
                lbMap.Visible = false;
                lbCross.Visible = true;
            }

            pbRadar.ImageLocation = getRadUrl(shist);
        }
    }

}
