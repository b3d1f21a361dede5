/*
 * Holds up to four dimming curves as strings, indexed 1 to 4. LightCurve is a second name for
 * curve 1 and CCTCurve a second name for curve 2. Each setter of either name writes both backing
 * fields, so the two names of a pair always read the same value.
 */
namespace Model
{
    public class CustomerDimmingCurveInfo
    {
        private string curve1;
        private string lightCurve;  //可以用来表示第1通道

        private string cCTCurve;
        private string curve2;    //可以用来表示第2通道

        private string curve3;
        private string curve4;   //代表第4条曲线


        public CustomerDimmingCurveInfo()
        {

        }

        public CustomerDimmingCurveInfo(string ch1, string ch2, string ch3, string ch4)
        {
            Curve1 = ch1;
            Curve2 = ch2;
            Curve3 = ch3;
            Curve4 = ch4;
        }

        /// <summary>
        /// Channel numbers outside 1 to 4 are ignored; for channels 1 and 2, the second assignment
        /// repeats what the first property setter already did.
        /// </summary>
        public void SetChannelValue(int chan, string value)
        {
            switch (chan)
            {
                case 1:
                    this.Curve1 = value;
                    this.LightCurve = value;
                    break;
                case 2:
                    this.Curve2 = value;
                    this.CCTCurve = value;
                    break;
                case 3:
                    this.Curve3 = value;
                    break;
                case 4:
                    this.Curve4 = value;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Returns string.Empty for a channel outside 1 to 4, but null for a valid channel that was
        /// never set.
        /// </summary>
        public string GetChannelValue(int chan)
        {
            string value = string.Empty;

            switch (chan)
            {
                case 1:
                    value = this.Curve1;
                    break;
                case 2:
                    value = this.Curve2;
                    break;
                case 3:
                    value = this.Curve3;
                    break;
                case 4:
                    value = this.Curve4;
                    break;
            }

            return value;
        }

        /// <summary>
        /// Setting Curve1 also sets LightCurve's field, and LightCurve's setter does the reverse,
        /// which keeps the alias pair equal.
        /// </summary>
        public string Curve1
        {
            get { return curve1; }
            set
            {
                curve1 = value;
                this.lightCurve = value;
            }
        }


        public string Curve2
        {
            get { return curve2; }
            set
            {
                curve2 = value;
                this.cCTCurve = value;
            }
        }

        public string Curve3
        {
            get { return curve3; }
            set { curve3 = value; }
        }

        public string Curve4
        {
            get { return curve4; }
            set { curve4 = value; }
        }

        public string LightCurve
        {
            get { return lightCurve; }
            set
            {
                curve1 = value;
                this.lightCurve = value;
            }
        }



        public string CCTCurve
        {
            get { return cCTCurve; }
            set
            {
                curve2 = value;
                this.cCTCurve = value;
            }
        }

    }
}
