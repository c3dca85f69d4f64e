/*
 * Places one chart on a dashboard grid with its chart type, title, HTML and colors. Its X, Y and
 * span setters raise PropertyChanged, so a bound layout updates when they change.
 */
using System.Text.Json.Serialization;

namespace Dominio.DTO
{
    public class ItemTemplateDashboardDTO : EntityDTO
    {
        /// <summary>
        /// Spans default to 1 in each direction; X and Y start at 0.
        /// </summary>
        public ItemTemplateDashboardDTO()
        {
            this.XSpan = 1;
            this.YSpan = 1;
        }

        public Enumerations.ChartType ChartType { get; set; }

        public Enumerations.Chart Chart { get; set; }

        public string Title { get; set; }


        private int x;
        public int X
        {
            get => x;
            set { x = value; RaisePropertyChanged(); }
        }

        private int y;
        public int Y
        {
            get => y;
            set { y = value; RaisePropertyChanged(); }
        }

        private int xSpan;
        public int XSpan
        {
            get
            => xSpan;
            set { xSpan = value; RaisePropertyChanged(); }
        }

        private int ySpan;
        public int YSpan
        {
            get => ySpan;
            set { ySpan = value; RaisePropertyChanged(); }
        }
        /// <summary>
        /// Dragging raises no PropertyChanged and is left out of JSON.
        /// </summary>
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool Dragging { get; set; }


        public string Html { get; set; }
        public string Background { get; set; }
        public string Foreground { get; set; }

        /// <summary>
        /// Describes only the layout, e.g. "x: 0, y: 2, xSpan: 1, ySpan: 1"; this override bypasses
        /// ToStr, which still returns CodigoStr.
        /// </summary>
        public override string ToString()
        {
            return $"x: {X}, y: {Y}, xSpan: {XSpan}, ySpan: {YSpan}";
        }
    }
}
