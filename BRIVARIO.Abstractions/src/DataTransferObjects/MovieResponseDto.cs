/*
 * Holds a movie as sent to clients. Most properties simply store whatever the code building the
 * object assigns. IPrice, IsRented and IsTest are computed on every read from MediaCost, Price,
 * Rent and Status. Director, Genres and Actors are computed from the Persons and Categories
 * collections, so those collections must be assigned before these properties are read. Equality
 * depends on Id alone, and PropertyChanged fires only when OnPropertyChanged is called.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.DataTransferObjects {
    public class MovieResponseDto : BaseMediaDto, INotifyPropertyChanged {
        private int index;
        private string title;
        private string secondaryTitle;
        private string duration;
        private int? releaseYear;
        private string audienceRating;
        private string audienceRatingString;
        private string plotEn;
        private string plotAr;
        private string poster;
        private bool hasImage;
        private MediaCost mediaCost;
        private Status status;
        private bool isHot;
        private double iMDBScore;
        private double brivaRioScore;
        private int brivaRioScoreCount;
        private double brivaRioTotalScore;
        private string iMDBLink;
        private string tags;
        private int price;
        private int favoriteCount;
        private int watchCount;
        private int rentCount;
        private string trailerUrl;
        private Language language;
        private LanguageAr languageAr;
        private bool alreadyWatched;
        private bool isFavorite;
        private double hottness;
        private bool isNew;
        private double iMDBPopularity;
        private RentResponseDto rent;
        private RateResponseDto rate;
        private IEnumerable<LinkResponseDto> movieLinks;
        private IEnumerable<SubtitleResponseDto> subtitles;
        private IEnumerable<CategoryResponseDto> categories;
        private IEnumerable<int> playLists;
        private List<PersonResponseDto> persons;

        /// <summary>
        /// Marks every new instance with MediaType.Movie, so code reading the inherited media type
        /// can recognise a movie without the caller setting it.
        /// </summary>
        public MovieResponseDto() {
            MediaType = MediaType.Movie;
        }

        public int Index {
            set => index = value;
            get => index;
        }

        public string Title {
            set => title = value;
            get => title;
        }

        public string SecondaryTitle {
            set => secondaryTitle = value;
            get => secondaryTitle;
        }

        public string Duration {
            set => duration = value;
            get => duration;
        }

        /// <summary>
        /// Nullable, so a movie with no known release year holds null rather than 0.
        /// </summary>
        public int? ReleaseYear {
            set => releaseYear = value;
            get => releaseYear;
        }

        public string AudienceRating {
            set => audienceRating = value;
            get => audienceRating;
        }

        public string AudienceRatingString {
            set => audienceRatingString = value;
            get => audienceRatingString;
        }

        public string PlotEn {
            set => plotEn = value;
            get => plotEn;
        }

        public string PlotAr {
            set => plotAr = value;
            get => plotAr;
        }

        public string Poster {
            set => poster = value;
            get => poster;
        }

        public bool HasImage {
            set => hasImage = value;
            get => hasImage;
        }

        public MediaCost MediaCost {
            set => mediaCost = value;
            get => mediaCost;
        }

        public Status Status {
            set => status = value;
            get => status;
        }

        /// <summary>
        /// A default MediaCost gives "0". Otherwise the result is Price followed by a space and a
        /// fixed currency suffix, so Price 5000 gives "5000" plus that suffix. Price is ignored
        /// when MediaCost is default, so a nonzero Price still shows "0".
        /// </summary>
        public string IPrice => MediaCost != default(MediaCost) ? Price.ToString() + " د.ع" : "0";
        /// <summary>
        /// True when MediaCost is default, meaning no rental is needed, or when a Rent record is
        /// attached. A non-default MediaCost with Rent null is the only false case.
        /// </summary>
        public bool IsRented => MediaCost == default(MediaCost) || Rent != null;

        public bool IsHot {
            set => isHot = value;
            get => isHot;
        }

        /// <summary>
        /// Computed from Status on every read, so it follows any later change to Status.
        /// </summary>
        public bool IsTest => Status == Status.Test;

        /// <summary>
        /// Name of the first person in Persons, in list order, whose type is Director, or null when
        /// there is none. Persons is enumerated directly, so it must be set first.
        /// </summary>
        public string Director {
            get {
                var director = Persons.FirstOrDefault(x => x.PersonType == PersonType.Director);
                return director == null ? null : director.Name;
            }
        }

        /// <summary>
        /// Joins the English category titles with a comma and no space, so two categories give
        /// "A,B". An empty Categories gives an empty string.
        /// </summary>
        public string Genres => string.Join(',', Categories.Select(x => x.TitleEn));

        /// <summary>
        /// Uses the same comma join as Genres, over the persons of type Actor, keeping the order of
        /// Persons.
        /// </summary>
        public string Actors => string.Join(',', Persons.Where(x => x.PersonType == PersonType.Actor).Select(x => x.Name));

        public double IMDBScore {
            set => iMDBScore = value;
            get => iMDBScore;
        }

        public double BRIVARIOScore {
            set => brivaRioScore = value;
            get => brivaRioScore;
        }

        public int BRIVARIOScoreCount {
            set => brivaRioScoreCount = value;
            get => brivaRioScoreCount;
        }

        public double BRIVARIOTotalScore {
            set => brivaRioTotalScore = value;
            get => brivaRioTotalScore;
        }

        public string IMDBLink {
            set => iMDBLink = value;
            get => iMDBLink;
        }

        public string Tags {
            set => tags = value;
            get => tags;
        }

        public int Price {
            set => price = value;
            get => price;
        }

        public int FavoriteCount {
            set => favoriteCount = value;
            get => favoriteCount;
        }

        public int WatchCount {
            set => watchCount = value;
            get => watchCount;
        }

        public int RentCount {
            set => rentCount = value;
            get => rentCount;
        }

        public string TrailerUrl {
            set => trailerUrl = value;
            get => trailerUrl;
        }

        public Language Language {
            set => language = value;
            get => language;
        }

        public LanguageAr LanguageAr {
            set => languageAr = value;
            get => languageAr;
        }

        public bool AlreadyWatched {
            set => alreadyWatched = value;
            get => alreadyWatched;
        }

        public bool IsFavorite {
            set => isFavorite = value;
            get => isFavorite;
        }

        public double Hottness {
            set => hottness = value;
            get => hottness;
        }

        public bool IsNew {
            set => isNew = value;
            get => isNew;
        }

        public double IMDBPopularity {
            set => iMDBPopularity = value;
            get => iMDBPopularity;
        }


        public RentResponseDto Rent {
            set => rent = value;
            get => rent;
        }

        public RateResponseDto Rate {
            set => rate = value;
            get => rate;
        }

        public IEnumerable<LinkResponseDto> MovieLinks {
            set => movieLinks = value;
            get => movieLinks;
        }

        public IEnumerable<SubtitleResponseDto> Subtitles {
            set => subtitles = value;
            get => subtitles;
        }

        public IEnumerable<CategoryResponseDto> Categories {
            set => categories = value;
            get => categories;
        }

        public IEnumerable<int> PlayLists {
            set => playLists = value;
            get => playLists;
        }

        public List<PersonResponseDto> Persons {
            set => persons = value;
            get => persons;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name, which defaults to the calling member's name
        /// through CallerMemberName. With no subscribers, the null-conditional call does nothing.
        /// None of the setters here call it, so a change is announced only when code calls this
        /// method explicitly.
        /// </summary>
        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = "") {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Two movies are equal when their Id values match, whatever their other values. A null
        /// argument or an object of another type gives false.
        /// </summary>
        public override bool Equals(object obj) {
            return obj is MovieResponseDto dto && Id == dto.Id;
        }

        /// <summary>
        /// A constant hash keeps objects with equal Id hashing alike, as Equals requires. Every
        /// instance shares one bucket, so hashed collections compare entries through Equals.
        /// </summary>
        public override int GetHashCode() {
            return 0;
        }
    }
}
