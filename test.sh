failed=0
[ "$(dotnet run -- 300 10)" = "Music_play destroyed" ] || failed=1
dotnet run -- 10 10 | awk -F'[=,}]' '/^Enemy plays/ { bad += $2 < -100 || $2 > -35 || $6 < -385 || $6 > -335 || $0 == last; last = $0; n++ } /Screen plays|Enemy destroyed/ { seen++ } END { exit bad || seen < 2 || n < 20 || n > 26 }' || failed=$((failed + 1))
echo "$((2 - failed)) passed, $failed failed"
[ $failed = 0 ]
